using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbXline : OdDbCurve {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbXline(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbXline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbXline obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps a concurrent Dispose and finalizer from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // This is cleared before the delete so the base class, reading the same flag, does not
          // delete again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbXline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This always runs; the base frees nothing once the flag is false.
      base.Dispose(disposing);
    }
  }

  public static OdDbXline cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbXline_cast(OdRxObject.getCPtr(pObj));
    OdDbXline ret = null;
    // Under a transaction, the transaction owns one wrapper and the caller gets a non-owning one,
    // so the native object outlives the caller's Dispose until the transaction ends.
    if(mt != null){
      mt.AddObject((OdDbXline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXline), cPtr, true));
      ret = (OdDbXline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXline), cPtr, false);
    }
    else
      ret = (OdDbXline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXline), cPtr, true);
    // Wrappers are already created and registered when this check throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbXline_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbXline_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbXline_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbXline createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbXline_createObject();
    OdDbXline ret = null;
    if(mt != null){
      mt.AddObject((OdDbXline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXline), cPtr, true));
      ret = (OdDbXline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXline), cPtr, false);
    }
    else
      ret = (OdDbXline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXline), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d basePoint() {
    // The returned point wrapper owns its native object and frees it on Dispose.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbXline_basePoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBasePoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbXline_setBasePoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUnitDir(OdGeVector3d arg0) {
    TD_DbPINVOKE.OdDbXline_setUnitDir(swigCPtr, OdGeVector3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGeVector3d unitDir() {
    // The returned vector wrapper owns its native object and frees it on Dispose.
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbXline_unitDir(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbXline_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
