/*
 * Wraps a native pair of an OdDbHandle and an OdDbObjectId behind a HandleRef, and deletes the
 * pair on Dispose or finalization when it is owned. Every public constructor creates a new native
 * pair and owns it. The property getters return wrappers that do not own what they point to, and
 * only first has a setter.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

public class HandlePair : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HandlePair(IntPtr cPtr, bool cMemoryOwn) {
    // cMemoryOwn false means Dispose clears the handle without calling delete_HandlePair.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HandlePair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HandlePair() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zeroed handle makes later Dispose calls, including the finalizer after an explicit
      // Dispose, do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_HandlePair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HandlePair() : this(TD_DbPINVOKE.new_HandlePair__SWIG_0(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public HandlePair(OdDbHandle first, OdDbObjectId second) : this(TD_DbPINVOKE.new_HandlePair__SWIG_1(OdDbHandle.getCPtr(first), OdDbObjectId.getCPtr(second)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is passed to the native copy as a zero handle.
  /// </summary>
  public HandlePair(HandlePair other) : this(TD_DbPINVOKE.new_HandlePair__SWIG_2(HandlePair.getCPtr(other)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbHandle first {
    set {
      // Passes the value's pointer to the native setter; a null value becomes a zero handle.
      TD_DbPINVOKE.HandlePair_first_set(swigCPtr, OdDbHandle.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.HandlePair_first_get(swigCPtr);
      // Returns null for a zero pointer. Otherwise it returns a non-owning wrapper, so disposing
      // that wrapper leaves the native handle alone.
      OdDbHandle ret = (cPtr == IntPtr.Zero) ? null : new OdDbHandle(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Read-only from managed code, with the same null and ownership rules as first.
  /// </summary>
  public OdDbObjectId second {
    get {
      IntPtr cPtr = TD_DbPINVOKE.HandlePair_second_get(swigCPtr);
      OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
