using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbEllipse : OdDbCurve {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbEllipse(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbEllipse_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEllipse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited. It is cleared before the native delete, so base.Dispose
        // sees it cleared.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbEllipse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbEllipse cast(OdRxObject pObj) {
    // Inside a transaction, the transaction holds the owning wrapper and the caller gets a
    // non-owning one over the same pointer. Outside a transaction, the caller's wrapper owns it.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEllipse_cast(OdRxObject.getCPtr(pObj));
    OdDbEllipse ret = null;
    if(mt != null){
      mt.AddObject((OdDbEllipse)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEllipse), cPtr, true));
      ret = (OdDbEllipse)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEllipse), cPtr, false);
    }
    else
      ret = (OdDbEllipse)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEllipse), cPtr, true);
    // This check runs after the wrappers exist, so on a native error the owning wrapper is already
    // registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEllipse_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEllipse_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbEllipse_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbEllipse createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEllipse_createObject();
    OdDbEllipse ret = null;
    if(mt != null){
      mt.AddObject((OdDbEllipse)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEllipse), cPtr, true));
      ret = (OdDbEllipse)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEllipse), cPtr, false);
    }
    else
      ret = (OdDbEllipse)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEllipse), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d center() {
    // Each of these getters returns a new wrapper that owns its native value and deletes it on
    // Dispose or finalization.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbEllipse_center(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d majorAxis() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbEllipse_majorAxis(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d minorAxis() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbEllipse_minorAxis(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d normal() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbEllipse_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The values go to the native side unchanged. No check of radiusRatio or the angles happens
  /// here, and a null point or vector is sent as a zero handle.
  /// </summary>
  public void set(Teigha.Core.OdGePoint3d center, Teigha.Core.OdGeVector3d unitNormal, Teigha.Core.OdGeVector3d majorAxis, double radiusRatio, double startAngle, double endAngle) {
    TD_DbPINVOKE.OdDbEllipse_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(center), Teigha.Core.OdGeVector3d.getCPtr(unitNormal), Teigha.Core.OdGeVector3d.getCPtr(majorAxis), radiusRatio, startAngle, endAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// This takes a raw pointer and needs no instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbEllipse_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
