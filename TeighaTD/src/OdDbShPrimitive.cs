/*
 * Wraps a native object behind a HandleRef and forwards class identity, protocol queries, DWG/DXF
 * filing and world drawing to native entry points in TD_DbPINVOKE. After each native call, every
 * forwarding method checks SWIGPendingException and rethrows any pending exception before
 * returning. The factories cast and createObject consult the current MemoryTransaction: when one
 * exists, an owning wrapper is handed to it and a non-owning wrapper is returned; otherwise the
 * returned wrapper owns the native object itself. Dispose frees native memory only while ownership
 * is held.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbShPrimitive : OdDbShHistoryNode {
  /// <summary>
  /// Pointer used for this class's own native calls; Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShPrimitive(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShPrimitive_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShPrimitive obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated Dispose cannot free
        // the same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShPrimitive(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base can release its own state.
      base.Dispose(disposing);
    }
  }

  public static OdDbShPrimitive cast( Teigha.Core.OdRxObject pObj)
    {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = (IntPtr)TD_DbPINVOKE.OdDbShPrimitive_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbShPrimitive retObj = null;
      if (mt != null) {
        // Two wrappers share one pointer: the transaction disposes the owning one, and the caller
        // gets one that never deletes the native object.
        mt.AddObject((global::System.IDisposable)(OdDbShPrimitive)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPrimitive), (IntPtr)ret, true));
        retObj = (OdDbShPrimitive)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPrimitive), (IntPtr)ret, false);
      }
      else {
        retObj = (OdDbShPrimitive)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPrimitive), (IntPtr)ret, true);
      }
      // This check runs after the wrappers are built, so an owning wrapper may already be
      // registered with the transaction when this throws.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
    }

  

  public static Teigha.Core.OdRxClass desc()
    {
      // The class descriptor is wrapped without ownership, so disposing it leaves the native
      // descriptor intact.
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), (IntPtr)TD_DbPINVOKE.OdDbShPrimitive_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


  public override Teigha.Core.OdRxClass isA()
    {
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), (IntPtr)TD_DbPINVOKE.OdDbShPrimitive_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


  

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass)
    {
      // The result is wrapped without ownership, whatever protocolClass is asked for.
      Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), (IntPtr)TD_DbPINVOKE.OdDbShPrimitive_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


  public static OdDbShPrimitive createObject()
    {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = (IntPtr)TD_DbPINVOKE.OdDbShPrimitive_createObject();
      OdDbShPrimitive retObj = null;
      if (mt != null) {
        mt.AddObject((global::System.IDisposable)(OdDbShPrimitive)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPrimitive), (IntPtr)ret, true));
        retObj = (OdDbShPrimitive)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPrimitive), (IntPtr)ret, false);
      }
      else {
        retObj = (OdDbShPrimitive)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPrimitive), (IntPtr)ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
    }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler)
    {
      int ret = TD_DbPINVOKE.OdDbShPrimitive_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      // The native status arrives as an int and is cast straight to OdResult without range
      // checking.
      return (Teigha.Core.OdResult)ret;
    }


  public override void dwgOutFields(OdDbDwgFiler pFiler)
    {
      TD_DbPINVOKE.OdDbShPrimitive_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }


  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler)
    {
      int ret = TD_DbPINVOKE.OdDbShPrimitive_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }


  public override void dxfOutFields(OdDbDxfFiler pFiler)
    {
      TD_DbPINVOKE.OdDbShPrimitive_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }


  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd)
    {
      bool ret = TD_DbPINVOKE.OdDbShPrimitive_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any wrapper object
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
    {
      string ret = TD_DbPINVOKE.OdDbShPrimitive_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Plain forwarders to the inherited nodeId and drawableType.
  /// </summary>
  public uint vb_nodeId() { return nodeId(); }
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
