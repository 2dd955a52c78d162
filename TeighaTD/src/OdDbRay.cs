using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbRay : OdDbCurve {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer. Ray-specific calls use swigCPtr, which may hold a
  /// different address.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbRay(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRay obj) {
    // Null becomes a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The flag is cleared before deletion and the handle zeroed after, so double disposal is
    // harmless. base.Dispose runs on every call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbRay cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbRay_cast(OdRxObject.getCPtr(pObj));
    OdDbRay ret = null;
    if(mt != null){
      // With a current transaction, the caller's wrapper does not own the ray and becomes invalid
      // when the transaction frees it. Without one, the caller must dispose it.
      mt.AddObject((OdDbRay)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRay), cPtr, true));
      ret = (OdDbRay)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRay), cPtr, false);
    }
    else
      ret = (OdDbRay)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRay), cPtr, true);
    // This can throw after an owning wrapper has already been handed to the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor is wrapped without ownership and is never deleted here.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRay_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRay_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbRay_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbRay createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbRay_createObject();
    OdDbRay ret = null;
    if(mt != null){
      // Same split as cast: the transaction owns the new ray.
      mt.AddObject((OdDbRay)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRay), cPtr, true));
      ret = (OdDbRay)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRay), cPtr, false);
    }
    else
      ret = (OdDbRay)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRay), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbRay_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
