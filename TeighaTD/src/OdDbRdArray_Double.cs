/*
 * Wraps a native object behind a HandleRef, and its static read and write move one double between
 * managed code and a native filer. The constructors record the native pointer and whether this
 * wrapper owns it. Dispose, whether called directly or from the finalizer, deletes the native
 * object only when it is owned, then zeroes the handle. Every native call is followed by a check
 * that rethrows any exception the native side left pending.
 */
namespace Teigha.TD;

using System;
using System.Runtime.InteropServices;

public class OdDbRdArray_Double : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new Object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRdArray_Double(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRdArray_Double obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer instead of .NET
    // throwing a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbRdArray_Double() {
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
          // Ownership is cleared before the delete call so that a repeated pass cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRdArray_Double(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static void read(OdDbDwgFiler pFiler, out double val) {
    TD_DbPINVOKE.OdDbRdArray_Double_read(OdDbDwgFiler.getCPtr(pFiler), out val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, double val) {
    TD_DbPINVOKE.OdDbRdArray_Double_write(OdDbDwgFiler.getCPtr(pFiler), val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDbRdArray_Double() : this(TD_DbPINVOKE.new_OdDbRdArray_Double(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
