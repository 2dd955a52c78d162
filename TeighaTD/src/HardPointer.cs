/*
 * Wraps a native HardPointer object and offers static read and write that carry an OdDbObjectId
 * through an OdDbDwgFiler, needing no instance. swigCPtr holds each instance's pointer, and
 * swigCMemOwn controls whether Dispose deletes it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class HardPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public HardPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(HardPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HardPointer() {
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
          TD_DbPINVOKE.delete_HardPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public static OdDbObjectId read(OdDbDwgFiler pFiler) {
    // The returned OdDbObjectId wrapper owns its native object; native errors are rethrown right
    // after the call from the pending-exception slot.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.HardPointer_read(OdDbDwgFiler.getCPtr(pFiler)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void write(OdDbDwgFiler pFiler, OdDbObjectId id) {
    // A null filer or id reaches native code as a zero handle.
    TD_DbPINVOKE.HardPointer_write(OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This constructor always takes ownership of the new native object, whatever MemoryTransaction
  /// is current.
  /// </summary>
  public HardPointer() : this(TD_DbPINVOKE.new_HardPointer(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
