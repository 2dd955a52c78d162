/*
 * Wraps a native constraints module pointer for .NET: the constructor hands the upcast pointer to
 * the OdRxModule base and keeps the original in swigCPtr, and Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {
public class CsConstraintsModule : Teigha.Core.OdRxModule {
  private HandleRef swigCPtr;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public CsConstraintsModule(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.CsConstraintsModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(Teigha.TD.CsConstraintsModule obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_CsConstraintsModule(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.CsConstraintsModule_getRealClassName(ptr);
    // A native-side error is stored as pending and rethrown here as a managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
