/*
 * Wraps a native visibility grip of a block for .NET. It forwards creation, casting, type queries,
 * DXF filing and the visibility-set membership flag to TD_DbPINVOKE, then rethrows any exception
 * the native call left pending. With a MemoryTransaction current, the transaction holds the owning
 * wrapper and callers get non-owning ones. Dispose deletes the native object only when this
 * wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;


public class OdDbBlockVisibilityGrip : OdDbBlockGrip {
  /// <summary>
  /// Native pointer as this derived type; the base class is constructed with the upcast pointer
  /// instead.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// cMemoryOwn is true when this wrapper must delete the native object on Dispose.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockVisibilityGrip(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockVisibilityGrip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockVisibilityGrip obj) {
    // A null argument becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before deleting, so the delete cannot run twice; the handle is
        // zeroed regardless.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockVisibilityGrip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always reached, so the base class is disposed on every call.
      base.Dispose(disposing);
    }
  }
  public static OdDbBlockVisibilityGrip cast(OdRxObject pObj) {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockVisibilityGrip_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockVisibilityGrip rv = null;
    // An owning wrapper goes to the transaction and a non-owning one to the caller, both over the
    // same pointer; without a transaction the caller's wrapper owns it.
    if(transaction != null) {
      transaction.AddObject((IDisposable)(OdDbBlockVisibilityGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityGrip), temp, true));
      rv = (OdDbBlockVisibilityGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityGrip), temp, false);
    }
    else {
      rv = (OdDbBlockVisibilityGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityGrip), temp, true);
    }

    // Checked after wrapping, turning a native failure into a managed exception here.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rv;
  }
  public static OdRxClass desc() {
    // Ownership false: the native class descriptor survives disposal of this wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockVisibilityGrip_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockVisibilityGrip_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockVisibilityGrip_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static OdDbBlockVisibilityGrip createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockVisibilityGrip_createObject();
    OdDbBlockVisibilityGrip rv = null;
    // Same ownership split as cast.
    if(transaction != null) {
      transaction.AddObject((IDisposable)(OdDbBlockVisibilityGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityGrip), temp, true));
      rv = (OdDbBlockVisibilityGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityGrip), temp, false);
    }
    else {
      rv = (OdDbBlockVisibilityGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityGrip), temp, true);
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rv;
  }
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The int status is cast to OdResult directly.
    int ret = TD_DbPINVOKE.OdDbBlockVisibilityGrip_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockVisibilityGrip_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public override void setMemberOfCurrentVisibilitySet(bool arg0) {
    // The flag goes straight to the native override; nothing is stored on the managed side.
    TD_DbPINVOKE.OdDbBlockVisibilityGrip_setMemberOfCurrentVisibilitySet(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  protected static string getRealClassName(IntPtr ptr) {
    // Static over a raw pointer, so it can be called without a wrapper instance.
    string ret =  TD_DbPINVOKE.OdDbBlockVisibilityGrip_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Forwarders to inherited members; vb_location and vb_nodeId are the two that are not virtual.
  /// </summary>
  public virtual string vb_name() { return name(); }
  public OdGePoint3d vb_location() { return location(); }
  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }
  public uint vb_nodeId() { return nodeId(); }
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
