/*
 * Wraps a native object in a disposable managed handle. The parameterless constructor creates it
 * and always owns it, with no memory transaction involved; Dispose or the finalizer deletes it
 * once, since the ownership flag is cleared first and the handle zeroed after.
 */
namespace Teigha.TD
{

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbGeEdgesDwgIO : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbGeEdgesDwgIO(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeEdgesDwgIO obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbGeEdgesDwgIO() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, so Dispose(false) does not run again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGeEdgesDwgIO(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdDbGeEdgesDwgIO() : this(TD_DbPINVOKE.new_OdDbGeEdgesDwgIO(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
