/*
 * Wraps a native geo-data chunks drawable in a managed class that sends each drawing and cache
 * call through TD_DbPINVOKE with its stored native handle. After every native call, any pending
 * native exception is rethrown as a managed one before a result is returned. The ownership flag
 * decides lifetime: only an owning wrapper deletes the native object on Dispose, and createObject
 * sets ownership from the current memory transaction.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbGeoDataChunks : Teigha.Core.OdGiDrawable {
  /// <summary>
  /// Pointer to the native object as this exact type. It is kept apart from the upcast pointer
  /// given to the base class and is zeroed on Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGeoDataChunks(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoDataChunks_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeoDataChunks obj) {
    // A null wrapper maps to a zero handle, so the native side gets a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // Clearing the ownership flag before the delete and zeroing the handle after it make a
    // repeated Dispose skip the native delete. base.Dispose still runs every time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGeoDataChunks(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void setGsNode(Teigha.Core.OdGsCache pGsNode) {
    TD_DbPINVOKE.OdDbGeoDataChunks_setGsNode(swigCPtr, Teigha.Core.OdGsCache.getCPtr(pGsNode));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdGsCache gsNode() {
    // The cache wrapper is created non-owning, so disposing it leaves the native node alone.
    Teigha.Core.OdGsCache ret = (Teigha.Core.OdGsCache)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGsCache), TD_DbPINVOKE.OdDbGeoDataChunks_gsNode(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPersistent() {
    bool ret = TD_DbPINVOKE.OdDbGeoDataChunks_isPersistent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdDbStub id() {
    IntPtr cPtr = TD_DbPINVOKE.OdDbGeoDataChunks_id(swigCPtr);
    // A zero pointer becomes null. Any other pointer is wrapped in a stub that does not take
    // ownership.
    Teigha.Core.OdDbStub ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdDbStub(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbGeoDataChunks_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbGeoDataChunks_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbGeoDataChunks_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDbGeoDataChunks createObject() {
    // With an active memory transaction, an owning wrapper goes to the transaction and the caller
    // gets a second, non-owning wrapper over the same pointer, so the transaction controls
    // deletion. With no transaction, the returned wrapper owns the object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr instancePtr = TD_DbPINVOKE.OdDbGeoDataChunks_createObject();
    OdDbGeoDataChunks ret = null;
    if (mt != null)
    {
      mt.AddObject((OdDbGeoDataChunks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDataChunks), instancePtr, true));
      ret = (OdDbGeoDataChunks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDataChunks), instancePtr, false);
    }
    else
      ret = (OdDbGeoDataChunks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDataChunks), instancePtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so it can report the native class name without a wrapper.
    string ret = TD_DbPINVOKE.OdDbGeoDataChunks_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
