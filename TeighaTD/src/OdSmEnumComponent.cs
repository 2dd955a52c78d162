/*
 * Wraps a native enumerator that yields component objects one at a time through next, and reset
 * sends the enumeration back to its start. Each call goes through TD_DbPINVOKE and rethrows any
 * pending native exception.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmEnumComponent : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmEnumComponent(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        // This class calls deletePD_ rather than delete_ to release an owned native enumerator.
        TD_DbPINVOKE.deletePD_OdSmEnumComponent(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  public virtual OdSmComponent next() {
    // The returned component is wrapped without ownership, so disposing it leaves the native
    // object alive. If the wrapper is not an OdSmComponent, as gives null.
    OdSmComponent ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmComponent), TD_DbPINVOKE.OdSmEnumComponent_next(swigCPtr), false) as OdSmComponent;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    // Sends the native enumeration back to its first element.
    TD_DbPINVOKE.OdSmEnumComponent_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private object locker = new object();

}

}
