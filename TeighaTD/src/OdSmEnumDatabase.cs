/*
 * Wraps a native enumerator of database objects. next returns the following item as a wrapper, and
 * reset sends the enumeration back to its start. Every call goes through TD_DbPINVOKE and rethrows
 * a pending native exception.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmEnumDatabase : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmEnumDatabase(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumDatabase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumDatabase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // An owned enumerator is released through the deletePD_ entry point. Clearing the flag
        // first prevents a second delete.
        TD_DbPINVOKE.deletePD_OdSmEnumDatabase(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  public virtual OdSmDatabase next() {
    // The database wrapper is created with ownership false, so disposing it does not delete the
    // native object. If the wrapper is not an OdSmDatabase, as gives null.
    OdSmDatabase ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), TD_DbPINVOKE.OdSmEnumDatabase_next(swigCPtr), false) as OdSmDatabase;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    // Sends the enumeration back to its first element.
    TD_DbPINVOKE.OdSmEnumDatabase_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

}

}
