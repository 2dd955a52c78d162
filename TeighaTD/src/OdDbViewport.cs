using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbViewport : OdDbEntity {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbViewport(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewport obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer from both reaching the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the base class later reads false and the
          // native object is freed only once, by this most-derived deleter.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewport(swigCPtr);
        }
        // The handle is zeroed even when it was not owned, so later calls pass a null pointer
        // rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every path so the base can release its own handle; with the flag already
      // cleared, the base deletes nothing.
      base.Dispose(disposing);
    }
  }

  public static OdDbViewport cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewport_cast(OdRxObject.getCPtr(pObj));
    OdDbViewport ret = null;
    // Inside a memory transaction two wrappers share cPtr. The owning one goes to the transaction
    // and the returned one does not own, so the native object lives until the transaction ends,
    // not until the caller disposes the result.
    if(mt != null){
      mt.AddObject((OdDbViewport)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewport), cPtr, true));
      ret = (OdDbViewport)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewport), cPtr, false);
    }
    else
      ret = (OdDbViewport)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewport), cPtr, true);
    // This check runs after the wrappers are built, so on a native error an owning wrapper may
    // already be registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Not owned: disposing the returned class descriptor never deletes it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewport_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewport_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is not owned, so disposing it leaves the native protocol object in place.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbViewport_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbViewport createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewport_createObject();
    OdDbViewport ret = null;
    if(mt != null){
      mt.AddObject((OdDbViewport)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewport), cPtr, true));
      ret = (OdDbViewport)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewport), cPtr, false);
    }
    else
      ret = (OdDbViewport)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewport), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d centerPoint() {
    // The returned point wrapper owns its native object and frees it on Dispose.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbViewport_centerPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double customScale() {
    double ret = TD_DbPINVOKE.OdDbViewport_customScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbViewport_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPerspectiveOn() {
    bool ret = TD_DbPINVOKE.OdDbViewport_isPerspectiveOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCenterPoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbViewport_setCenterPoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCustomScale(double arg0) {
    TD_DbPINVOKE.OdDbViewport_setCustomScale(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHeight(double arg0) {
    TD_DbPINVOKE.OdDbViewport_setHeight(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPerspectiveOff() {
    TD_DbPINVOKE.OdDbViewport_setPerspectiveOff(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPerspectiveOn() {
    TD_DbPINVOKE.OdDbViewport_setPerspectiveOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUcs(Teigha.Core.OdGePoint3d origin, Teigha.Core.OdGeVector3d xAxis, Teigha.Core.OdGeVector3d yAxis) {
    TD_DbPINVOKE.OdDbViewport_setUcs(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(origin), Teigha.Core.OdGeVector3d.getCPtr(xAxis), Teigha.Core.OdGeVector3d.getCPtr(yAxis));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUcsPerViewport(bool arg0) {
    TD_DbPINVOKE.OdDbViewport_setUcsPerViewport(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setViewCenter(OdGePoint2d arg0) {
    TD_DbPINVOKE.OdDbViewport_setViewCenter(swigCPtr, OdGePoint2d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setViewDirection(OdGeVector3d arg0) {
    TD_DbPINVOKE.OdDbViewport_setViewDirection(swigCPtr, OdGeVector3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVisualStyle(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbViewport_setVisualStyle(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWidth(double arg0) {
    TD_DbPINVOKE.OdDbViewport_setWidth(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint2d viewCenter() {
    Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbViewport_viewCenter(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d viewDirection() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbViewport_viewDirection(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d viewTarget() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbViewport_viewTarget(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId visualStyle() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewport_visualStyle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double width() {
    double ret = TD_DbPINVOKE.OdDbViewport_width(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    // This takes a raw pointer, not a wrapper, so no OdDbViewport instance is needed to call it.
    string result = TD_DbPINVOKE.OdDbViewport_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  public enum ShadePlotType {
  }

  public enum StandardScaleType {
  }
}

}
