/*
 * Holds a native SavePeWriteEnabler built from an OdRxObject. The public constructor creates the
 * native object and takes ownership of it; Dispose, or the finalizer when Dispose was never
 * called, deletes it once.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SavePeWriteEnabler : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SavePeWriteEnabler(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SavePeWriteEnabler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was not called and passes false.
  /// </summary>
  ~SavePeWriteEnabler() {
    Dispose(false);
  }

  /// <summary>
  /// After release, finalization is suppressed so the finalizer does not run Dispose again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  object locker = new object();
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_SavePeWriteEnabler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native constructor result is owned, and any native exception is rethrown once the wrapper
  /// is set up.
  /// </summary>
  public SavePeWriteEnabler(Teigha.Core.OdRxObject pRxObj) : this(TD_DbPINVOKE.new_SavePeWriteEnabler(Teigha.Core.OdRxObject.getCPtr(pRxObj)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
