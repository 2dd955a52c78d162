/*
 * Exposes a native block representation data object as a managed class derived from OdDbObject.
 * The class holds the native pointer, and each method passes it to a TD_DbPINVOKE entry point.
 * After the call, each method rethrows any exception the native side left pending. The cast and
 * createObject factories wrap the returned pointer. When a memory transaction is active, they
 * register an owning wrapper with it and hand back a non-owning one. Dispose frees the native
 * object at most once per wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Core;

namespace Teigha.TD {

public class OdDbBlockRepresentationData : OdDbObject {
  /// <summary>
  /// Native pointer for this derived level; the base class gets the upcast pointer instead, and
  /// this one is reset to zero on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockRepresentationData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockRepresentationData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockRepresentationData obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing on a managed dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose never deletes the
          // same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockRepresentationData(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory, so later disposal
        // sees it as released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbBlockRepresentationData cast(OdRxObject pObj) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr intPtr = TD_DbPINVOKE.OdDbBlockRepresentationData_cast(OdRxObject.getCPtr(pObj));
      OdDbBlockRepresentationData ret = null;
      if(mt != null)
      {
        // With a transaction, the owning wrapper goes to the transaction and the caller gets a
        // non-owning one, so the transaction decides when the native object is freed.
        mt.AddObject(ret = (OdDbBlockRepresentationData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRepresentationData),intPtr,true));
        ret = (OdDbBlockRepresentationData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRepresentationData),intPtr,false);
      }
      else
      {
        ret = (OdDbBlockRepresentationData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRepresentationData),intPtr,true);
      }
      
  // The pending-exception check runs after wrapping, so a native error surfaces as a managed throw
  // even though wrappers were already built.
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public static OdRxClass desc() {
      // The class descriptor is wrapped without ownership; disposing the result does not delete
      // it.
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass),TD_DbPINVOKE.OdDbBlockRepresentationData_desc(),false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass),TD_DbPINVOKE.OdDbBlockRepresentationData_isA(swigCPtr),false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
      // The protocol extension object is wrapped without ownership, and the native result is
      // passed through as is.
      OdRxObject ret = (OdRxObject) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject),TD_DbPINVOKE.OdDbBlockRepresentationData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)),false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public new static OdDbBlockRepresentationData createObject() {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr intPtr = TD_DbPINVOKE.OdDbBlockRepresentationData_createObject();
      OdDbBlockRepresentationData ret = null;
      if(mt != null)
      {
        mt.AddObject(ret = (OdDbBlockRepresentationData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRepresentationData),intPtr,true));
        ret = (OdDbBlockRepresentationData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRepresentationData),intPtr,false);
      }
      else
      {
        ret = (OdDbBlockRepresentationData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRepresentationData),intPtr,true);
      }
      
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // The native status code is cast directly to OdResult and returned rather than thrown.
      OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockRepresentationData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockRepresentationData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockRepresentationData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockRepresentationData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setBlock(OdDbObjectId arg0) {
    // The object id is passed by its native handle; a null id becomes a zero pointer through
    // getCPtr.
    TD_DbPINVOKE.OdDbBlockRepresentationData_setBlock(swigCPtr, OdDbObjectId.getCPtr(arg0));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
      // Takes a raw pointer rather than a wrapper, so it can be called before any managed object
      // exists.
      string ret = TD_DbPINVOKE.OdDbBlockRepresentationData_getRealClassName(ptr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    // Forwards to the inherited drawableType under another name.
    return drawableType();
  }
}

}
