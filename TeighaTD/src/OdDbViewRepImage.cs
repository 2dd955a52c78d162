/*
 * Wraps a native drawing entity that stores image data together with a center point, height, width
 * and owner viewport id, all reached through TD_DbPINVOKE. Each getter and setter moves one value
 * across to the native object and then rethrows any pending native exception. setImageData hands
 * over BGRA32 pixel data, and subViewportDraw is the per-viewport drawing override. Lifetime works
 * as in the other wrappers: a HandleRef to the native pointer, ownership-checked deletion in
 * Dispose, and cast or createObject registering a wrapper with an active MemoryTransaction.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbViewRepImage : OdDbEntity {
  /// <summary>
  /// Holds the native pointer for this exact type. HandleRef keeps this wrapper alive during
  /// P/Invoke calls that take it, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base entity wrapper gets the pointer converted by SWIGUpcast, while this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepImage(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepImage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so null reaches native code as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on the instance, deletes the native object only if the handle is non-zero and
  /// owned, then always calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete keeps a repeated Dispose from deleting the native
          // object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepImage(swigCPtr);
        }
      // Once the handle is zero, later Dispose calls skip the native branch, and later native
      // calls from this wrapper pass a zero pointer.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj natively to this type. Under an active MemoryTransaction, the transaction gets a
  /// wrapper built with true and the caller gets one built with false over the same pointer. With
  /// no transaction, the caller gets the wrapper built with true.
  /// </summary>
  public static OdDbViewRepImage cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction recordingTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pResult = TD_DbPINVOKE.OdDbViewRepImage_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewRepImage ret = null;
    if(recordingTransaction != null){
      recordingTransaction.AddObject(ret = (OdDbViewRepImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepImage), pResult, true));
      ret = (OdDbViewRepImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepImage), pResult, false);
    } else {
      ret = (OdDbViewRepImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepImage), pResult, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepImage_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepImage_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewRepImage_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction handling as cast, applied to a newly created native object.
  /// </summary>
  public static OdDbViewRepImage createObject() {
    global::Teigha.Core.MemoryTransaction recordingTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pResult = TD_DbPINVOKE.OdDbViewRepImage_createObject();
    OdDbViewRepImage ret = null;
    if(recordingTransaction != null){
      recordingTransaction.AddObject(ret = (OdDbViewRepImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepImage), pResult, true));
      ret = (OdDbViewRepImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepImage), pResult, false);
    } else {
      ret = (OdDbViewRepImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepImage), pResult, true);
    }
    // Any error recorded during the native call is rethrown here, after ret has been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d centerPoint() {
    // The point returned by native code is wrapped with the flag true, unlike the descriptor
    // wrappers above, which use false.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewRepImage_centerPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point by its native handle, and a null point becomes a zero handle through getCPtr.
  /// </summary>
  public void setCenterPoint(Teigha.Core.OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbViewRepImage_setCenterPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getHeight() {
    double ret = TD_DbPINVOKE.OdDbViewRepImage_getHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No sign or range check is made on this side, and the value goes straight to the native setter,
  /// as in setWidth.
  /// </summary>
  public void setHeight(double arg0) {
    TD_DbPINVOKE.OdDbViewRepImage_setHeight(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getWidth() {
    double ret = TD_DbPINVOKE.OdDbViewRepImage_getWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWidth(double arg0) {
    TD_DbPINVOKE.OdDbViewRepImage_setWidth(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId ownerViewportId() {
    // The returned id is wrapped with the flag true, in the same way as centerPoint.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRepImage_ownerViewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOwnerViewportId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbViewRepImage_setOwnerViewportId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the image over by its native handle, and a null image becomes a zero handle through
  /// getCPtr.
  /// </summary>
  public void setImageData(Teigha.Core.OdGiImageBGRA32 imageBGRA32) {
    TD_DbPINVOKE.OdDbViewRepImage_setImageData(swigCPtr, Teigha.Core.OdGiImageBGRA32.getCPtr(imageBGRA32));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the per-viewport draw hook, and the drawing itself is done natively with the given
  /// draw context.
  /// </summary>
  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbViewRepImage_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepImage_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This vb_ member and the ones below only forward to the method of the matching name, with no
  /// added logic.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public string vb_material() {
    return material();
  }

  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
