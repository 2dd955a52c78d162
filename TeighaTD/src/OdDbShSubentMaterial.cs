/*
 * Wraps a native subentity material history node so .NET code can create it, cast to it, serialize
 * it through DWG and DXF filers, and read or set its material by object id. Each member passes
 * swigCPtr to a TD_DbPINVOKE function and then checks for a pending native exception before
 * returning. If a memory transaction is current, cast and createObject register an owning wrapper
 * with it and return a non-owning one. Otherwise the caller's wrapper owns the native object until
 * Dispose deletes it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbShSubentMaterial : OdDbShHistoryNode {
  /// <summary>
  /// This holds the native pointer at this class's level; the base class keeps the upcast form. The
  /// HandleRef stops this wrapper from being collected during a native call.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();
  /// <exclude />
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbShSubentMaterial(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShSubentMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base gets the pointer converted by OdDbShSubentMaterial_SWIGUpcast, and this level
    // stores the unconverted one. cMemoryOwn controls whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude />
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShSubentMaterial obj) {
    // A null wrapper becomes a zero handle, so native functions receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude />
  protected override void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before the native delete and the handle is zeroed after it, so
      // calling Dispose again deletes nothing twice. A non-owning wrapper only forgets its
      // pointer.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShSubentMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This always runs, so the base class can release its part even when this level held
      // nothing.
      base.Dispose(disposing);
    }
  }

  public static OdDbShSubentMaterial cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShSubentMaterial_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbShSubentMaterial ret = null;
  
    // Two wrappers share one pointer here: the owning one goes to the transaction and the
    // non-owning one is returned. Disposing the returned object therefore leaves the native object
    // alive for the transaction to free.
    if (mt != null) {
      ret = (OdDbShSubentMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentMaterial), cPtr, true);
      mt.AddObject(ret);
      ret = (OdDbShSubentMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentMaterial), cPtr, false);
    } else {
      ret = (OdDbShSubentMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentMaterial), cPtr, true);
    }
    // This check comes after the wrapper is built, so a native error still turns into a .NET
    // exception before the wrapper is returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
      // The descriptor wrapper does not own its pointer, so disposing it leaves the native class
      // descriptor intact.
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShSubentMaterial_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShSubentMaterial_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShSubentMaterial_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbShSubentMaterial createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShSubentMaterial_createObject();
    OdDbShSubentMaterial ret = null;
  
    if (mt != null) {
      ret = (OdDbShSubentMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentMaterial), cPtr, true);
      mt.AddObject(ret);
      ret = (OdDbShSubentMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentMaterial), cPtr, false);
    } else {
      ret = (OdDbShSubentMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentMaterial), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The int status from the native reader is cast straight to OdResult; no other check is made
    // here.
    int ret = TD_DbPINVOKE.OdDbShSubentMaterial_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShSubentMaterial_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShSubentMaterial_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShSubentMaterial_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public new OdDbObjectId materialId() {
    // The returned OdDbObjectId wrapper is created with ownership true, so it owns the native id
    // it was given.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbShSubentMaterial_materialId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setMaterial(OdDbObjectId objId) {
    // The success or failure of the native setter is reported only through the returned OdResult,
    // not as an exception, unless the native side leaves one pending.
    int ret = TD_DbPINVOKE.OdDbShSubentMaterial_setMaterial(swigCPtr, OdDbObjectId.getCPtr(objId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <exclude />
  protected static new string getRealClassName(IntPtr ptr) {
    // This reads the name from a raw pointer, so it works without constructing a wrapper.
    string ret = TD_DbPINVOKE.OdDbShSubentMaterial_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This forwards to the inherited nodeId and hides any base member with this name.
  /// </summary>
  public new uint vb_nodeId() { return nodeId(); }

  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
