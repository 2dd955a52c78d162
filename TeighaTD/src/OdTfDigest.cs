/*
 * Wraps a native digest value. Its data is exposed as a string, it can be written to or read from
 * a native stream buffer, and it can be compared with another digest or tested against the null
 * digest. Instances built by the default constructor or by kNull own their native object and
 * delete it on Dispose or finalization. Wrappers made from a raw pointer with ownership false only
 * forget the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdTfDigest : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTfDigest(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfDigest obj) {
    // Passing null to IsEqual or IsNotEqual sends a zero pointer down this path.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTfDigest() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the cleared ownership flag keep the native delete to one call even if Dispose
  /// and the finalizer race. A non-owning wrapper just drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfDigest(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string data {
    set {
      TD_DbPINVOKE.OdTfDigest_data_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdTfDigest_data_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public void write(Teigha.Core.OdStreamBuf pBuf) {
    // write and read hand this digest and the buffer's native pointer to the native side. Any
    // native failure comes back as the exception rethrown after the call.
    TD_DbPINVOKE.OdTfDigest_write(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pBuf));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void read(Teigha.Core.OdStreamBuf pBuf) {
    TD_DbPINVOKE.OdTfDigest_read(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pBuf));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public bool IsEqual(OdTfDigest other) {
    bool ret = TD_DbPINVOKE.OdTfDigest_IsEqual(swigCPtr, OdTfDigest.getCPtr(other));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdTfDigest other) {
    bool ret = TD_DbPINVOKE.OdTfDigest_IsNotEqual(swigCPtr, OdTfDigest.getCPtr(other));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static OdTfDigest kNull() {
    // Each call builds a new owning wrapper, so two results are never the same managed reference.
    // Use IsEqual or isNull for comparisons, and dispose the result.
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfDigest_kNull(), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNull() {
    bool ret = TD_DbPINVOKE.OdTfDigest_isNull(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTfDigest() : this(TD_DbPINVOKE.new_OdTfDigest(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
