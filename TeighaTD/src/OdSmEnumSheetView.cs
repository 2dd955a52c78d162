/*
 * Wraps a native enumerator of OdSmSheetView objects. Each call to next fetches one item through
 * TD_DbPINVOKE, and reset forwards to the native reset. The wrapper keeps only the native pointer
 * and whether it owns that pointer.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSmEnumSheetView : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSmEnumSheetView(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumSheetView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumSheetView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // swigCMemOwn is cleared before the native delete and the handle is then zeroed, so a second
    // Dispose skips the delete. base.Dispose still runs on every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.deletePD_OdSmEnumSheetView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdSmSheetView next() {
    // The item wrapper is built with the flag false. Any native error recorded during the call is
    // thrown on the next line.
    OdSmSheetView ret = (OdSmSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetView), TD_DbPINVOKE.OdSmEnumSheetView_next(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    TD_DbPINVOKE.OdSmEnumSheetView_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
