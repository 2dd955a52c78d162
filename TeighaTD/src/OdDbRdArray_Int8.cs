/*
 * Wraps a native object behind a HandleRef, with static read and write that move one sbyte through
 * a native filer. The owned flag given at construction decides whether Dispose deletes the native
 * object. Afterwards Dispose zeroes the handle. Every native call checks for, and rethrows, a
 * pending native exception.
 */
namespace Teigha.TD;

using System;
using System.Runtime.InteropServices;

public class OdDbRdArray_Int8 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new Object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRdArray_Int8(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRdArray_Int8 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  ~OdDbRdArray_Int8() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose keeps the finalizer from running a
    // second, redundant Dispose(false).
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRdArray_Int8(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, which makes later Dispose
        // calls no-ops and makes getCPtr return a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void read(OdDbDwgFiler pFiler, out sbyte val) {
    TD_DbPINVOKE.OdDbRdArray_Int8_read(OdDbDwgFiler.getCPtr(pFiler), out val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, sbyte val) {
    // Without this check, a failure raised by the native write would pass silently.
    TD_DbPINVOKE.OdDbRdArray_Int8_write(OdDbDwgFiler.getCPtr(pFiler), val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDbRdArray_Int8() : this(TD_DbPINVOKE.new_OdDbRdArray_Int8(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
