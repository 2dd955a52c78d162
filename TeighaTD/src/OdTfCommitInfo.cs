/*
 * Gives managed code a disposable handle to a native commit record. The constructors create the
 * native object through the interop class and mark it owned. The properties read and write its
 * hash, parent digests, revision and annotation through paired native getters and setters, and
 * Dispose or the finalizer deletes the object. After every native call, a check rethrows any
 * exception the native side left pending, so failures surface at the managed call site. Wrappers
 * returned by the getters never own their native objects, so only disposing this object frees
 * native memory.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTfCommitInfo : IDisposable {
  /// <summary>
  /// The native pointer is held in a HandleRef so this wrapper stays reachable while a native call
  /// that uses it is running. It becomes zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTfCommitInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfCommitInfo obj) {
    // A null wrapper becomes a zero pointer, which is what the native side receives when a setter
    // is passed null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTfCommitInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this object so the finalizer and an explicit Dispose cannot both delete.
  /// After the first call the handle is zero and later calls do nothing. A wrapper that does not
  /// own its pointer only forgets it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfCommitInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdTfDigest hash {
    set {
      TD_DbPINVOKE.OdTfCommitInfo_hash_set(swigCPtr, OdTfDigest.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdTfCommitInfo_hash_get(swigCPtr);
      // The digest wrapper is created with ownership false, so disposing it never frees native
      // memory. A zero pointer from the native getter comes back as null.
      OdTfDigest ret = (cPtr == IntPtr.Zero) ? null : new OdTfDigest(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdTfDigestArray parents {
    set {
      TD_DbPINVOKE.OdTfCommitInfo_parents_set(swigCPtr, OdTfDigestArray.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Unlike the other getters there is no zero check here, so the result is always a non-null,
      // non-owning wrapper, even if the native pointer is zero.
      OdTfDigestArray ret = new OdTfDigestArray(TD_DbPINVOKE.OdTfCommitInfo_parents_get(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdTfDigest revision {
    set {
      TD_DbPINVOKE.OdTfCommitInfo_revision_set(swigCPtr, OdTfDigest.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdTfCommitInfo_revision_get(swigCPtr);
      OdTfDigest ret = (cPtr == IntPtr.Zero) ? null : new OdTfDigest(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdTfCommitAnnotation annotation {
    set {
      TD_DbPINVOKE.OdTfCommitInfo_annotation_set(swigCPtr, OdTfCommitAnnotation.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdTfCommitInfo_annotation_get(swigCPtr);
      OdTfCommitAnnotation ret = (cPtr == IntPtr.Zero) ? null : new OdTfCommitAnnotation(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each constructor overload takes the pointer from its native factory and passes ownership true,
  /// so this wrapper deletes that object on Dispose or finalization. The pending-exception check
  /// runs only after the handle is stored.
  /// </summary>
  public OdTfCommitInfo(string author, string message, Teigha.Core.OdTimeStamp date, Teigha.Core.OdStreamBuf arbitraryUserData) : this(TD_DbPINVOKE.new_OdTfCommitInfo__SWIG_0(author, message, Teigha.Core.OdTimeStamp.getCPtr(date), Teigha.Core.OdStreamBuf.getCPtr(arbitraryUserData)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTfCommitInfo(string author, string message, Teigha.Core.OdTimeStamp date) : this(TD_DbPINVOKE.new_OdTfCommitInfo__SWIG_1(author, message, Teigha.Core.OdTimeStamp.getCPtr(date)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTfCommitInfo(string author, string message) : this(TD_DbPINVOKE.new_OdTfCommitInfo__SWIG_2(author, message), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTfCommitInfo(string author) : this(TD_DbPINVOKE.new_OdTfCommitInfo__SWIG_3(author), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdTfCommitInfo() : this(TD_DbPINVOKE.new_OdTfCommitInfo__SWIG_4(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
