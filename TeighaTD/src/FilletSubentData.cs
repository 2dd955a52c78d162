/*
 * Wraps one native FilletSubentData object behind a HandleRef and ties its lifetime to Dispose or
 * the finalizer. The parameterless constructor creates a native object and owns it, and
 * getSubentType reads from it. Each native call is followed by a check that rethrows any exception
 * the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class FilletSubentData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public FilletSubentData(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn decides whether disposal passes the pointer to delete_FilletSubentData; wrappers
    // made with false never do.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(FilletSubentData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FilletSubentData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle below makes a second Dispose, or the finalizer after an explicit
      // Dispose, do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_FilletSubentData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FilletSubentData() : this(TD_DbPINVOKE.new_FilletSubentData(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public SubentType getSubentType() {
    // The native call returns a number, which is cast straight to SubentType.
    SubentType ret = (SubentType)TD_DbPINVOKE.FilletSubentData_getSubentType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
