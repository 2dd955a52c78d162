/*
 * Wraps a native enumerator of OdSmViewCategory objects and is shaped like the sheet-view
 * enumerator. next returns one wrapped item per call and reset forwards to native code; both check
 * for a pending native exception afterwards.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSmEnumViewCategory : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSmEnumViewCategory(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumViewCategory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumViewCategory obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.deletePD_OdSmEnumViewCategory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdSmViewCategory next() {
    OdSmViewCategory ret = (OdSmViewCategory)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmViewCategory), TD_DbPINVOKE.OdSmEnumViewCategory_next(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    TD_DbPINVOKE.OdSmEnumViewCategory_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
