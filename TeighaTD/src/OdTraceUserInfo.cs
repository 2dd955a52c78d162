/*
 * Wraps a native trace user info object behind a HandleRef and exposes its fields as properties.
 * Each getter and setter calls the matching TD_DbPINVOKE entry point on that handle. Each call
 * then checks TD_DbPINVOKE.SWIGPendingException and rethrows any recorded error before returning,
 * so native failures surface as managed exceptions. The two profile properties return
 * OdTraceUserProfile wrappers that do not own their native memory. Only a wrapper marked as owner
 * deletes the native object, on Dispose or finalization.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdTraceUserInfo : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the GC keeps the wrapper alive during P/Invoke
  /// calls. It is reset to a zero handle after disposal, which makes a second Dispose a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. It is cleared before the delete so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  /// <summary>
  /// Pass true only when nothing else will free the native object behind cPtr. Otherwise it would
  /// be deleted twice.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTraceUserInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which lets callers pass "no object" to native setters.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTraceUserInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTraceUserInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this. A non-owning wrapper only drops its pointer, and an
  /// already-disposed one skips everything because its handle is zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTraceUserInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTraceUserProfile m_createdBy {
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdTraceUserInfo_m_createdBy_get(swigCPtr);
      // The wrapper is created with ownership false, so disposing it never deletes the profile; a
      // zero pointer gives null.
      OdTraceUserProfile ret = (cPtr == IntPtr.Zero) ? null : new OdTraceUserProfile(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      // getCPtr turns a null value into a zero pointer; the caller keeps ownership of value.
      TD_DbPINVOKE.OdTraceUserInfo_m_createdBy_set(swigCPtr, OdTraceUserProfile.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public OdTraceUserProfile m_lastSavedBy {
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdTraceUserInfo_m_lastSavedBy_get(swigCPtr);
      OdTraceUserProfile ret = (cPtr == IntPtr.Zero) ? null : new OdTraceUserProfile(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserInfo_m_lastSavedBy_set(swigCPtr, OdTraceUserProfile.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string m_traceFile {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserInfo_m_traceFile_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserInfo_m_traceFile_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string m_traceName {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserInfo_m_traceName_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserInfo_m_traceName_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public string m_traceId {
    get {
      string ret = TD_DbPINVOKE.OdTraceUserInfo_m_traceId_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
    set {
      TD_DbPINVOKE.OdTraceUserInfo_m_traceId_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Allocates a fresh native object and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public OdTraceUserInfo() : this(TD_DbPINVOKE.new_OdTraceUserInfo(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
