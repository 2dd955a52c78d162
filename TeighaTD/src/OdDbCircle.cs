using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbCircle : OdDbCurve {
  /// <summary>
  /// Pointer to the circle itself. The curve base holds the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer because the curve-type address can differ from the
  /// circle's.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbCircle(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbCircle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbCircle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Flag first, then delete, so a repeated Dispose skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbCircle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbCircle cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbCircle_cast(OdRxObject.getCPtr(pObj));
    OdDbCircle ret = null;
    // With a transaction, two wrappers share cPtr: the transaction's one owns it, and the returned
    // one never deletes it.
    if(mt != null){
      mt.AddObject((OdDbCircle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCircle), cPtr, true));
      ret = (OdDbCircle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCircle), cPtr, false);
    }
    else
      ret = (OdDbCircle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCircle), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Created non-owning, so disposing this descriptor wrapper leaves the native class object
    // alive.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbCircle_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbCircle_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbCircle_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbCircle createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbCircle_createObject();
    OdDbCircle ret = null;
    if(mt != null){
      mt.AddObject((OdDbCircle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCircle), cPtr, true));
      ret = (OdDbCircle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCircle), cPtr, false);
    }
    else
      ret = (OdDbCircle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCircle), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d center() {
    // The point wrapper is created as owner of the native value it receives, so disposing that
    // point frees that value and not the circle.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbCircle_center(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d normal() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbCircle_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double radius() {
    double ret = TD_DbPINVOKE.OdDbCircle_radius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCenter(OdGePoint3d arg0) {
    // A null center is turned into a zero pointer by getCPtr instead of failing on the managed
    // side.
    TD_DbPINVOKE.OdDbCircle_setCenter(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNormal(OdGeVector3d arg0) {
    TD_DbPINVOKE.OdDbCircle_setNormal(swigCPtr, OdGeVector3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double arg0) {
    // The radius goes to native code unchecked; zero or negative values are not filtered here.
    TD_DbPINVOKE.OdDbCircle_setRadius(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double thickness() {
    double ret = TD_DbPINVOKE.OdDbCircle_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbCircle_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
