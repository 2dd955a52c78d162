/*
 * Wraps a native enumerator of file references. next returns each reference as a non-owning
 * wrapper, and reset sends the enumeration back to its start. Errors recorded natively are
 * rethrown as managed exceptions after each call.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmEnumFileReference : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmEnumFileReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumFileReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumFileReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // An owned enumerator is deleted through deletePD_. The ownership flag is cleared first so
        // the delete is not repeated.
        TD_DbPINVOKE.deletePD_OdSmEnumFileReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  public virtual OdSmFileReference next() {
    // The file reference is wrapped with ownership false, so disposing it leaves the native object
    // alive. as gives null if the type does not match.
    OdSmFileReference ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmFileReference), TD_DbPINVOKE.OdSmEnumFileReference_next(swigCPtr), false) as OdSmFileReference;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    // Sends the native enumeration back to its first element.
    TD_DbPINVOKE.OdSmEnumFileReference_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

}

}
