/*
 * Wraps a native enumerator of block record references. next hands out each item as a non-owning
 * wrapper, and reset sends the enumeration back to its start. Pending native exceptions are
 * rethrown after each call.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmEnumDbBlockRecordReference : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmEnumDbBlockRecordReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumDbBlockRecordReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumDbBlockRecordReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Deletes the native enumerator only if this wrapper owns it. The flag is cleared
        // beforehand so the delete happens at most once.
        TD_DbPINVOKE.deletePD_OdSmEnumDbBlockRecordReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  public virtual OdSmDbBlockRecordReference next() {
    // The item is wrapped without ownership, so its lifetime stays with the native side. as gives
    // null if the wrapper is of another type.
    OdSmDbBlockRecordReference ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbBlockRecordReference), TD_DbPINVOKE.OdSmEnumDbBlockRecordReference_next(swigCPtr), false) as OdSmDbBlockRecordReference;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    // Sends the native enumeration back to its first item.
    TD_DbPINVOKE.OdSmEnumDbBlockRecordReference_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

}

}
