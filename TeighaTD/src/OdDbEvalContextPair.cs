/*
 * Wraps a native key/value pair whose key is a string and whose value is a raw pointer, holding
 * the native handle in swigCPtr. Every accessor passes that handle to a TD_DbPINVOKE function and
 * then rethrows any exception the native call left pending. The swigCMemOwn flag decides whether
 * Dispose deletes the native pair or only lets go of the handle.
 */
namespace Teigha.TD
{
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

  public class OdDbEvalContextPair : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbEvalContextPair(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbEvalContextPair obj) {
      // A null wrapper maps to a zero handle, so callers can pass null straight to native
      // functions.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~OdDbEvalContextPair() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The owner flag is cleared before the native delete, so a later Dispose or the finalizer
    /// finds nothing to delete, and the handle is zeroed so the pair is freed at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbEvalContextPair(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Both public constructors create a new native pair and take ownership of it.
    /// </summary>
    public OdDbEvalContextPair() : this(TD_DbPINVOKE.new_OdDbEvalContextPair__SWIG_0(), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbEvalContextPair(string key, IntPtr value) : this(TD_DbPINVOKE.new_OdDbEvalContextPair__SWIG_1(key, value), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setKey(string key) {
      TD_DbPINVOKE.OdDbEvalContextPair_setKey(swigCPtr, key);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public string key() {
      string ret = TD_DbPINVOKE.OdDbEvalContextPair_key(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setValue(IntPtr value) {
      TD_DbPINVOKE.OdDbEvalContextPair_setValue(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public IntPtr value() {
      IntPtr ret = TD_DbPINVOKE.OdDbEvalContextPair_value(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
