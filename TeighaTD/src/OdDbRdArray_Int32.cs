/*
 * Holds a native object through a HandleRef; static read and write pass one int between managed
 * code and a native filer. Dispose, called directly or from the finalizer, deletes the native
 * object only when this wrapper owns it, then zeroes the handle so repeat calls do nothing. Each
 * native call is followed by a check that rethrows a pending native exception.
 */
namespace Teigha.TD;

using System;
using System.Runtime.InteropServices;

public class OdDbRdArray_Int32 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new Object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRdArray_Int32(IntPtr cPtr, bool cMemoryOwn) {
    // When cMemoryOwn is false, the wrapper only borrows cPtr and never deletes it.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRdArray_Int32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbRdArray_Int32() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRdArray_Int32(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void read(OdDbDwgFiler pFiler, out int val) {
    TD_DbPINVOKE.OdDbRdArray_Int32_read(OdDbDwgFiler.getCPtr(pFiler), out val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, int val) {
    TD_DbPINVOKE.OdDbRdArray_Int32_write(OdDbDwgFiler.getCPtr(pFiler), val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  /// <summary>
  /// Allocates a new native object and passes true, so this wrapper owns it and Dispose will delete
  /// it; if the allocation raised an exception, it is thrown here.
  /// </summary>
  public OdDbRdArray_Int32() : this(TD_DbPINVOKE.new_OdDbRdArray_Int32(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
