/*
 * Wraps a native geo-data marker drawable in a managed class that sends drawing, cache and view
 * calls through TD_DbPINVOKE with its stored native handle. Besides the drawable members, it lets
 * callers attach a graphics view and model with setView, detach them with clearView and read the
 * view back with getView. Each native call is followed by a check that rethrows any pending native
 * exception as a managed one. Only an owning wrapper deletes the native marker on Dispose, and
 * both createObject and getView set wrapper ownership from the current memory transaction.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbGeoDataMarker : Teigha.Core.OdGiDrawable {
  /// <summary>
  /// Pointer to the native marker as this exact type. It is separate from the upcast pointer held
  /// by the base and is reset to zero on Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGeoDataMarker(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoDataMarker_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeoDataMarker obj) {
    // A null wrapper gives a zero handle, which the native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // Setting the ownership flag to false before deleting, then zeroing the handle, ensures a
    // second Dispose never deletes the native marker again. The base is disposed on every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGeoDataMarker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void setGsNode(Teigha.Core.OdGsCache pGsNode) {
    TD_DbPINVOKE.OdDbGeoDataMarker_setGsNode(swigCPtr, Teigha.Core.OdGsCache.getCPtr(pGsNode));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdGsCache gsNode() {
    // The returned cache wrapper does not own the node, so disposing it frees nothing native.
    Teigha.Core.OdGsCache ret = (Teigha.Core.OdGsCache)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGsCache), TD_DbPINVOKE.OdDbGeoDataMarker_gsNode(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPersistent() {
    bool ret = TD_DbPINVOKE.OdDbGeoDataMarker_isPersistent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdDbStub id() {
    IntPtr cPtr = TD_DbPINVOKE.OdDbGeoDataMarker_id(swigCPtr);
    // A zero id pointer gives null. Any other pointer gets a stub that does not own it.
    Teigha.Core.OdDbStub ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdDbStub(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbGeoDataMarker_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbGeoDataMarker_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbGeoDataMarker_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDbGeoDataMarker createObject() {
    // When a memory transaction is active, the transaction holds the owning wrapper and the caller
    // gets a non-owning one over the same pointer. With no transaction, the caller's wrapper owns
    // the new marker.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr instancePtr = TD_DbPINVOKE.OdDbGeoDataMarker_createObject();
    OdDbGeoDataMarker ret = null;
    if (mt != null)
    {
      mt.AddObject((OdDbGeoDataMarker)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDataMarker), instancePtr, true));
      ret = (OdDbGeoDataMarker)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDataMarker), instancePtr, false);
    }
    else
      ret = (OdDbGeoDataMarker)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDataMarker), instancePtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setView(Teigha.Core.OdGsView pView, Teigha.Core.OdGsModel pGsModel) {
    // Either argument may be null, because getCPtr turns a null wrapper into a zero handle.
    TD_DbPINVOKE.OdDbGeoDataMarker_setView(swigCPtr, Teigha.Core.OdGsView.getCPtr(pView), Teigha.Core.OdGsModel.getCPtr(pGsModel));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearView() {
    // Clears on the native side the view that was set with setView.
    TD_DbPINVOKE.OdDbGeoDataMarker_clearView(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGsView getView() {
    // Ownership follows the same pattern as createObject: an active transaction keeps the owning
    // wrapper and the caller gets a non-owning one, and with no transaction the returned view
    // wrapper owns the native view.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr instancePtr = TD_DbPINVOKE.OdDbGeoDataMarker_getView(swigCPtr);
    Teigha.Core.OdGsView ret = null;
    if (mt != null)
    {
      mt.AddObject((Teigha.Core.OdGsView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGsView), instancePtr, true));
      ret = (Teigha.Core.OdGsView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGsView), instancePtr, false);
    }
    else
      ret = (Teigha.Core.OdGsView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGsView), instancePtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so the native class name can be read without a wrapper.
    string ret = TD_DbPINVOKE.OdDbGeoDataMarker_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    // Returns the inherited drawableType unchanged.
    return drawableType();
  }
}

}
