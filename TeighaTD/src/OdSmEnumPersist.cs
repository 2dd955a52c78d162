/*
 * Wraps a native enumerator of persist objects. next yields each one as a non-owning wrapper, and
 * reset sends the enumeration back to its start. Each call rethrows any exception the native side
 * left pending.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmEnumPersist : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmEnumPersist(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumPersist_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumPersist obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Only an owning wrapper deletes the native enumerator, through the deletePD_ entry point.
        TD_DbPINVOKE.deletePD_OdSmEnumPersist(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  public virtual OdSmPersist next() {
    // Wrapped with ownership false, so disposing the result does not delete the native item. as
    // gives null if the type does not match.
    OdSmPersist ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), TD_DbPINVOKE.OdSmEnumPersist_next(swigCPtr), false) as OdSmPersist;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    // Sends the enumeration back to its first element.
    TD_DbPINVOKE.OdSmEnumPersist_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

}

}
