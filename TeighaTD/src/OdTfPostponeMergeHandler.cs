/*
 * Wraps a native merge-handler object and a nested native conflict record in managed classes,
 * routing every access through TD_DbPINVOKE with a HandleRef to the native pointer. The outer
 * class passes an upcast pointer to OdTfMergeHandler and keeps its own typed pointer. Conflict
 * implements IDisposable with a finalizer. Each wrapper frees its native object at most once, and
 * only when it owns that memory. Calls that can raise a native error check SWIGPendingException
 * afterwards and rethrow it as a managed exception.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdTfPostponeMergeHandler : OdTfMergeHandler {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTfPostponeMergeHandler(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdTfPostponeMergeHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfPostponeMergeHandler obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the ownership flag before the delete and zeroing the handle afterwards makes
          // any later Dispose call skip the native free.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfPostponeMergeHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class cleanup also runs while this lock is held.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the newly created native object, so Dispose deletes it.
  /// </summary>
  public OdTfPostponeMergeHandler() : this(TD_DbPINVOKE.new_OdTfPostponeMergeHandler(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public class Conflict : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Conflict(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Conflict obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Conflict() {
      // The finalizer passes false, but cleanup is the same either way because Dispose(bool) never
      // reads that flag.
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdTfPostponeMergeHandler_Conflict(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public Teigha.Core.OdDbHandle handle {
      set {
        TD_DbPINVOKE.OdTfPostponeMergeHandler_Conflict_handle_set(swigCPtr, Teigha.Core.OdDbHandle.getCPtr(value));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr cPtr = TD_DbPINVOKE.OdTfPostponeMergeHandler_Conflict_handle_get(swigCPtr);
        // The returned OdDbHandle does not own its native memory, so disposing it never frees the
        // handle stored in this conflict. A zero pointer becomes null.
        Teigha.Core.OdDbHandle ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdDbHandle(cPtr, false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ChangeType myChange {
      set {
        // The enum crosses as its int value and is cast back on get, so an int with no matching
        // ChangeType member still comes back unchanged.
        TD_DbPINVOKE.OdTfPostponeMergeHandler_Conflict_myChange_set(swigCPtr, (int)value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ChangeType ret = (ChangeType)TD_DbPINVOKE.OdTfPostponeMergeHandler_Conflict_myChange_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public ChangeType theirChange {
      set {
        TD_DbPINVOKE.OdTfPostponeMergeHandler_Conflict_theirChange_set(swigCPtr, (int)value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        ChangeType ret = (ChangeType)TD_DbPINVOKE.OdTfPostponeMergeHandler_Conflict_theirChange_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The wrapper owns the native conflict built from the three values, so Dispose frees it.
    /// </summary>
    public Conflict(Teigha.Core.OdDbHandle handle, ChangeType myChange, ChangeType theirChange) : this(TD_DbPINVOKE.new_OdTfPostponeMergeHandler_Conflict(Teigha.Core.OdDbHandle.getCPtr(handle), (int)myChange, (int)theirChange), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}
