/*
 * Exposes static helpers that read and write an OdDbObjectId through a DWG filer, calling the
 * native SoftOwner entry points. An instance only owns a native SoftOwner made by the
 * parameterless constructor, and Dispose or the finalizer deletes it once.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SoftOwner : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SoftOwner(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SoftOwner obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SoftOwner() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  object locker = new object();
  /// <summary>
  /// The owning flag is cleared before the native delete and the handle is zeroed after it, so
  /// repeated calls and the finalizer skip the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_SoftOwner(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static and independent of any instance; returns an owning OdDbObjectId wrapper for the id read
  /// from the filer.
  /// </summary>
  public static OdDbObjectId read(OdDbDwgFiler pFiler) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.SoftOwner_read(OdDbDwgFiler.getCPtr(pFiler)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes id through the same filer path that read consumes.
  /// </summary>
  public static void write(OdDbDwgFiler pFiler, OdDbObjectId id) {
    TD_DbPINVOKE.SoftOwner_write(OdDbDwgFiler.getCPtr(pFiler), OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public SoftOwner() : this(TD_DbPINVOKE.new_SoftOwner(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
