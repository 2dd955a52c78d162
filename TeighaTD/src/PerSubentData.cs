/*
 * Wraps a native PerSubentData record with explicit ownership. Both the finalizer and Dispose
 * route into Dispose(bool), which deletes the native object only when this wrapper owns it. The
 * public constructor creates a new native instance and takes ownership of it. set reports through
 * an out value, and SubentDataArr exposes native storage without owning it.
 */
namespace Teigha.TD {
using Teigha.Core;

public class PerSubentData : System.IDisposable {
	private global::System.Runtime.InteropServices.HandleRef swigCPtr;
	protected bool swigCMemOwn;
	private object locker = new object();

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public PerSubentData(global::System.IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static global::System.Runtime.InteropServices.HandleRef getCPtr(PerSubentData obj) {
		return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

  ~PerSubentData() {
    // Frees owned native memory even when Dispose is never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_PerSubentData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is created and owned (true) before the pending-exception check runs.
  /// </summary>
  public PerSubentData() : this(TD_DbPINVOKE.new_PerSubentData(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void set(uint pStart, out uint iShiftArr) {
    // iShiftArr is assigned by the native call through the out parameter.
    TD_DbPINVOKE.PerSubentData_set(swigCPtr, pStart, out iShiftArr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdUInt32Array SubentDataArr() {
    // The array wrapper is created with ownership false, so disposing it does not release the
    // native storage behind it.
    OdUInt32Array ret = new OdUInt32Array(TD_DbPINVOKE.PerSubentData_SubentDataArr(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
