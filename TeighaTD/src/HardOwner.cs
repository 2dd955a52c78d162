/*
 * Wraps a native HardOwner object and exposes static read and write that move an OdDbObjectId
 * through an OdDbDwgFiler, so neither needs an instance. Instances hold their pointer in swigCPtr,
 * and swigCMemOwn decides whether Dispose deletes it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class HardOwner : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HardOwner(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HardOwner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HardOwner() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_HardOwner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static OdDbObjectId read(OdDbDwgFiler pFiler) {
    // The returned id wrapper owns its native object, and a native error is rethrown from the
    // pending-exception slot after the call.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.HardOwner_read(OdDbDwgFiler.getCPtr(pFiler)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void write(OdDbDwgFiler pFiler, OdDbObjectId id) {
    // A null filer or id is passed to native code as a zero handle.
    TD_DbPINVOKE.HardOwner_write(OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This constructor always owns its native object, with no MemoryTransaction involved.
  /// </summary>
  public HardOwner() : this(TD_DbPINVOKE.new_HardOwner(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
