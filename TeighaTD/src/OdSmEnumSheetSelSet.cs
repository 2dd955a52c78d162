/*
 * Wraps a native enumerator of sheet selection sets. next hands out each set as a non-owning
 * wrapper, and reset sends the enumeration back to its start. Every call checks for a pending
 * native exception and rethrows it.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmEnumSheetSelSet : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmEnumSheetSelSet(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumSheetSelSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumSheetSelSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // An owned enumerator is released through deletePD_. The flag is cleared first so a
        // repeated Dispose does nothing further.
        TD_DbPINVOKE.deletePD_OdSmEnumSheetSelSet(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  public virtual OdSmSheetSelSet next() {
    // The selection set is wrapped with ownership false, so disposing it does not delete the
    // native object. as gives null if the type does not match.
    OdSmSheetSelSet ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSet), TD_DbPINVOKE.OdSmEnumSheetSelSet_next(swigCPtr), false) as OdSmSheetSelSet;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    // Sends the enumeration back to its first element.
    TD_DbPINVOKE.OdSmEnumSheetSelSet_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

}

}
