/*
 * Wraps a native password iterator through P/Invoke and lets managed callers walk it. The
 * constructor passes an upcast handle to the base class and keeps the raw handle here for the
 * iterator's own calls. Callers loop while done() returns false, reading each password with get
 * and moving on with next. After each native call, a pending native exception is rethrown as a
 * managed one.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdPwdIterator : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();
  #pragma warning disable 1591

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdPwdIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdPwdIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPwdIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete, and the handle is zeroed afterwards,
  /// so a second Dispose skips the delete; the base class is still disposed every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdPwdIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual bool done() {
    bool ret = TD_DbPINVOKE.OdPwdIterator_done(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void next() {
    TD_DbPINVOKE.OdPwdIterator_next(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The string is copied into unmanaged UTF-16 memory and handed over by reference; password
  /// changes only if the native side replaces the pointer, and the original buffer is freed in
  /// finally even when an exception is thrown.
  /// </summary>
  public virtual void get(ref string password) {
    IntPtr ptr_password = Marshal.StringToCoTaskMemUni(password);
    IntPtr orig_ptr_password = ptr_password;
    try {
      TD_DbPINVOKE.OdPwdIterator_get(swigCPtr, ref ptr_password);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      if (ptr_password != orig_ptr_password) { password = Marshal.PtrToStringUni(ptr_password); }
      Marshal.FreeCoTaskMem(orig_ptr_password);
    }
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdPwdIterator_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  #pragma warning restore 1591
}

}
