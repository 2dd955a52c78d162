/*
 * Wraps a native hatch protocol-extension object so managed code can ask it for a hatch's area.
 * Each method passes the held native pointer to a TD_DbPINVOKE entry point, then rethrows any
 * exception the native side left pending before returning.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbHatchPE : OdRxObject {
  /// <summary>
  /// Native pointer for this level of the hierarchy. The constructor hands the upcast pointer to
  /// the base class, so each level keeps its own handle to the same object.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbHatchPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbHatchPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbHatchPE obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared and the handle zeroed, so a second Dispose finds a zero handle and
          // frees nothing. A wrapper that never owned the pointer only drops it.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbHatchPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
 
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbHatchPE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbHatchPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResult getArea(OdDbHatch pHatch, out double area) {
    // area is filled through the out parameter by the native call, and the native int status is
    // cast straight to OdResult.
    int ret = TD_DbPINVOKE.OdDbHatchPE_getArea(swigCPtr, OdDbHatch.getCPtr(pHatch), out area);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbHatchPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
