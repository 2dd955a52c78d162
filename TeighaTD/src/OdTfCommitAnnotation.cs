/*
 * Wraps a native commit annotation record (author, message, timestamp and a user-data stream) in a
 * managed object that holds a native pointer. Each constructor creates the native object through
 * TD_DbPINVOKE and marks this wrapper as its owner. Each property getter and setter forwards to a
 * native accessor and then rethrows any exception the native side queued in SWIGPendingException.
 * Dispose, or the finalizer, deletes the native object only when this wrapper owns it, then clears
 * the handle.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdTfCommitAnnotation : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of a native call, so the finalizer
  /// cannot run while the pointer is in use.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose clears it before deleting so
  /// the same object is never freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTfCommitAnnotation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfCommitAnnotation obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null straight through to native
    // functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTfCommitAnnotation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit cleanup the finalizer is suppressed, because its Dispose(false) pass would
    // have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so the handle check, the ownership flag and the reset are seen
    // together by concurrent Dispose calls.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfCommitAnnotation(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so any later Dispose call finds
        // nothing to release.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string author {
    set {
      TD_DbPINVOKE.OdTfCommitAnnotation_author_set(swigCPtr, value);
      // Native errors are stored rather than thrown across the interop boundary, so this check
      // must follow every native call.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdTfCommitAnnotation_author_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string message {
    set {
      TD_DbPINVOKE.OdTfCommitAnnotation_message_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdTfCommitAnnotation_message_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdTimeStamp date {
    set {
      TD_DbPINVOKE.OdTfCommitAnnotation_date_set(swigCPtr, Teigha.Core.OdTimeStamp.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdTfCommitAnnotation_date_get(swigCPtr);
      // A zero pointer yields null; otherwise the wrapper is built with ownership false, so
      // disposing it does not free the annotation's own timestamp.
      Teigha.Core.OdTimeStamp ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdTimeStamp(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdStreamBuf userData {
    set {
      TD_DbPINVOKE.OdTfCommitAnnotation_userData_set(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The stream wrapper is created with ownership false, so it does not delete the stream the
      // annotation holds.
      Teigha.Core.OdStreamBuf ret = (Teigha.Core.OdStreamBuf)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdStreamBuf), TD_DbPINVOKE.OdTfCommitAnnotation_userData_get(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each overload calls a different native constructor taking fewer arguments, and passes true so
  /// this wrapper owns the result; the pending-exception check runs only after the pointer has been
  /// wrapped.
  /// </summary>
  public OdTfCommitAnnotation(string author, string message, Teigha.Core.OdTimeStamp date, Teigha.Core.OdStreamBuf arbitraryUserData) : this(TD_DbPINVOKE.new_OdTfCommitAnnotation__SWIG_0(author, message, Teigha.Core.OdTimeStamp.getCPtr(date), Teigha.Core.OdStreamBuf.getCPtr(arbitraryUserData)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTfCommitAnnotation(string author, string message, Teigha.Core.OdTimeStamp date) : this(TD_DbPINVOKE.new_OdTfCommitAnnotation__SWIG_1(author, message, Teigha.Core.OdTimeStamp.getCPtr(date)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTfCommitAnnotation(string author, string message) : this(TD_DbPINVOKE.new_OdTfCommitAnnotation__SWIG_2(author, message), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTfCommitAnnotation(string author) : this(TD_DbPINVOKE.new_OdTfCommitAnnotation__SWIG_3(author), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTfCommitAnnotation() : this(TD_DbPINVOKE.new_OdTfCommitAnnotation__SWIG_4(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
