/*
 * Wraps a native 3D vector object, with static read and write calls that move an OdGeVector3d
 * through a DWG filer in native code. An owning wrapper deletes the native object once, on
 * disposal or finalization. Any pending native exception is rethrown after each call.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class Vector3d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Vector3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(Vector3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Vector3d() {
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
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_Vector3d(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
  }

  public static void read(OdDbDwgFiler pFiler, Teigha.Core.OdGeVector3d val) {
    // The HandleRef itself is passed, which keeps val reachable for the whole call without a
    // separate KeepAlive.
    TD_DbPINVOKE.Vector3d_read(OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdGeVector3d.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, Teigha.Core.OdGeVector3d val) {
    TD_DbPINVOKE.Vector3d_write(OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdGeVector3d.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new native vector is created and owned, so disposing this wrapper deletes it.
  /// </summary>
  public Vector3d() : this(TD_DbPINVOKE.new_Vector3d(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
