/*
 * Gives managed code a native importer tied to one database. It can report whether that database
 * holds legacy layer states and import them, returning an `OdResult`. The constructor creates and
 * owns the native importer. Disposal follows the same owned-pointer pattern as the other wrappers:
 * delete once, then zero the handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbLegacyLayerStateImporter : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLegacyLayerStateImporter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLegacyLayerStateImporter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbLegacyLayerStateImporter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle guard makes repeated disposal harmless. Clearing the ownership flag before the
  /// delete stops a second delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLegacyLayerStateImporter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates the native importer for `pDb` and marks it owned, so `Dispose` deletes it. A null
  /// `pDb` is passed as a zero handle. If a pending exception is thrown, the wrapper is already
  /// built and only its finalizer frees the native object.
  /// </summary>
  public OdDbLegacyLayerStateImporter(OdDbDatabase pDb) : this(TD_DbPINVOKE.new_OdDbLegacyLayerStateImporter(OdDbDatabase.getCPtr(pDb)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasLegacyLayerStates() {
    bool ret = TD_DbPINVOKE.OdDbLegacyLayerStateImporter_hasLegacyLayerStates(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status is returned as `OdResult`. Only a pending native exception causes a throw.
  /// </summary>
  public Teigha.Core.OdResult importLegacyLayerStates() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLegacyLayerStateImporter_importLegacyLayerStates(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
