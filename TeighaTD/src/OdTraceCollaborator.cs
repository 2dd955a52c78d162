/*
 * Wraps a native collaborator record, exposing its visibility and several name and identifier
 * strings, each read through TD_DbPINVOKE with pending native exceptions rethrown. Unlike the
 * storage wrapper, it implements IDisposable itself and uses a finalizer as a fallback for
 * releasing an owned native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

public class OdTraceCollaborator : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; cleared before the delete so the delete
  /// happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTraceCollaborator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTraceCollaborator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes false, but Dispose(bool) ignores the flag, so finalization releases the native object
  /// exactly as an explicit Dispose would.
  /// </summary>
  ~OdTraceCollaborator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose, the finalizer is skipped because the work is already done.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the instance and zeroes the handle after any delete, so repeated or concurrent calls
  /// find nothing left to release.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTraceCollaborator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void setVisible(Visibility visibility) {
    // The enum is sent as its integer value, so its values must match the native ones.
    TD_DbPINVOKE.OdTraceCollaborator_setVisible(swigCPtr, (int)visibility);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Visibility isVisible() {
    int ret = TD_DbPINVOKE.OdTraceCollaborator_isVisible(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not check the value; an integer with no named Visibility member still comes
    // back without error.
    return (Visibility)ret;
  }

  public string getFirstName() {
    string ret = TD_DbPINVOKE.OdTraceCollaborator_getFirstName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getLastName() {
    string ret = TD_DbPINVOKE.OdTraceCollaborator_getLastName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getUserName() {
    string ret = TD_DbPINVOKE.OdTraceCollaborator_getUserName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTraceFile() {
    string ret = TD_DbPINVOKE.OdTraceCollaborator_getTraceFile(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getOxygenId() {
    string ret = TD_DbPINVOKE.OdTraceCollaborator_getOxygenId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
