/*
 * Wraps a native 2D vector object behind a pointer handle, with static read and write calls that
 * move an OdGeVector2d through a DWG filer in native code. A wrapper deletes its native object on
 * disposal or finalization only if it owns it. Any exception raised natively is rethrown after
 * each call.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class Vector2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Vector2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Vector2d obj) {
    // A null wrapper becomes a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // Ownership is cleared before deleting and the handle zeroed after, so a second
            // Dispose or a finalizer run deletes nothing twice.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_Vector2d(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
  }

  public static void read(OdDbDwgFiler pFiler, Teigha.Core.OdGeVector2d val) {
    // Only the raw pointer is passed, so nothing here roots val; KeepAlive stops its finalizer
    // freeing the native vector mid-call.
    TD_DbPINVOKE.Vector2d_read(OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdGeVector2d.getCPtr(val).Handle);
    global::System.GC.KeepAlive(val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, Teigha.Core.OdGeVector2d val) {
    TD_DbPINVOKE.Vector2d_write(OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdGeVector2d.getCPtr(val).Handle);
    global::System.GC.KeepAlive(val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Vector2d() : this(TD_DbPINVOKE.new_Vector2d(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
