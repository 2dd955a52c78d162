/*
 * Wraps a native enumerator of project point locations. next returns each location as a non-owning
 * wrapper, and reset sends the enumeration back to its start. After every native call, a pending
 * exception is rethrown on the managed side.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmEnumProjectPointLocation : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmEnumProjectPointLocation(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumProjectPointLocation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumProjectPointLocation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // Deletes the enumerator through deletePD_ only while this wrapper owns it. Clearing the
        // flag first blocks a double delete.
        TD_DbPINVOKE.deletePD_OdSmEnumProjectPointLocation(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  public virtual OdSmProjectPointLocation next() {
    // The location wrapper does not own the native object, so disposing it leaves the object
    // alive. If the wrapper is not an OdSmProjectPointLocation, as gives null.
    OdSmProjectPointLocation ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocation), TD_DbPINVOKE.OdSmEnumProjectPointLocation_next(swigCPtr), false) as OdSmProjectPointLocation;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    // Sends the native enumeration back to its first element.
    TD_DbPINVOKE.OdSmEnumProjectPointLocation_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

}

}
