/*
 * Wraps a native object holding a view orientation: an eye point, a target point and an up vector,
 * each with a getter and a setter. It also offers a derived view direction, a matrix query through
 * eyeToWorld and a matrix update through addViewChange. Each call into TD_DbPINVOKE is followed by
 * a SWIGPendingException check that rethrows native errors as managed exceptions. createObject and
 * cast choose the new wrapper's ownership by whether a MemoryTransaction is active, and Dispose
 * deletes the native object only when this wrapper owns it. The vb_ methods forward to target and
 * drawableType.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {

using Teigha.Core;

public class OdDbViewRepOrientation : OdDbObject {
  /// <summary>
  /// The native pointer as this class sees it; the base class keeps the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbViewRepOrientation(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepOrientation_SWIGUpcast(cPtr), cMemoryOwn) {
    // cMemoryOwn, stored by the base, decides whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepOrientation obj) {
    // Null gives a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Locking and clearing swigCMemOwn before the delete keep repeated or nested Dispose calls
        // from deleting the native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepOrientation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbViewRepOrientation cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewRepOrientation_cast(OdRxObject.getCPtr(pObj));
    OdDbViewRepOrientation result;
    // Under a transaction, the transaction receives the owning wrapper and the caller a non-owning
    // one. Otherwise the caller's wrapper owns the native object.
    if (mt != null){
     mt.AddObject((OdDbViewRepOrientation)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepOrientation), ret, true));
     result = (OdDbViewRepOrientation)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepOrientation), ret, false);
    }
    else
     result = (OdDbViewRepOrientation)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepOrientation), ret, true);
    // Checked only after wrapping, so the wrappers exist even when a native error is rethrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepOrientation_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepOrientation_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbViewRepOrientation_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbViewRepOrientation createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewRepOrientation_createObject();
    OdDbViewRepOrientation result;
    // The same ownership split as cast: the transaction owns the new object when one is active.
    if (mt != null){
     mt.AddObject((OdDbViewRepOrientation)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepOrientation), ret, true));
     result = (OdDbViewRepOrientation)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepOrientation), ret, false);
    }
    else
     result = (OdDbViewRepOrientation)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepOrientation), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public OdGeVector3d upVector() {
    // Ownership false: this vector wrapper never frees its native vector, unlike the wrappers from
    // eye, target and viewDir, which own theirs and free them on dispose.
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbViewRepOrientation_upVector(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpVector(OdGeVector3d arg0) {
    TD_DbPINVOKE.OdDbViewRepOrientation_setUpVector(swigCPtr, OdGeVector3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d eye() {
    // The returned point owns its native memory, so disposing it frees that memory.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbViewRepOrientation_eye(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEye(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbViewRepOrientation_setEye(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d target() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbViewRepOrientation_target(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTarget(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbViewRepOrientation_setTarget(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGeVector3d viewDir() {
    // viewDir has no setter; only eye, target and the up vector can be written.
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbViewRepOrientation_viewDir(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult eyeToWorld(OdGeMatrix3d xViewing) {
    // The matrix goes in by pointer, and the native status comes back as an int cast to OdResult.
    int ret = TD_DbPINVOKE.OdDbViewRepOrientation_eyeToWorld(swigCPtr, OdGeMatrix3d.getCPtr(xViewing));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public void addViewChange(OdGeMatrix3d xViewChange) {
    // Nothing is returned, so a native error shows only through the pending-exception check.
    TD_DbPINVOKE.OdDbViewRepOrientation_addViewChange(swigCPtr, OdGeMatrix3d.getCPtr(xViewChange));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepOrientation_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Forwards to target and returns the same owning point.
  /// </summary>
  public OdGePoint3d vb_target() {
    return target();
  }
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
} // OdDbViewRepOrientation

}
