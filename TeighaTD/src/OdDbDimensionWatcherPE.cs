/*
 * Wraps a native dimension watcher protocol extension. modified forwards both objects' native
 * pointers to a TD_DbPINVOKE entry point and rethrows any exception the native call left pending.
 * Dispose deletes the native object once, and only if this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
namespace Teigha.TD {
public class OdDbDimensionWatcherPE : Teigha.TD.OdDbEvalWatcherPE {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDimensionWatcherPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDimensionWatcherPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDimensionWatcherPE obj) {
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle is zeroed afterwards, so a repeated
    // Dispose skips deletion.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDimensionWatcherPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void modified(Teigha.TD.OdDbObject pObj, Teigha.TD.OdDbObject pDimStyle) {
    // getCPtr turns null arguments into zero pointers before they reach native code.
    TD_DbPINVOKE.OdDbDimensionWatcherPE_modified(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pDimStyle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDimensionWatcherPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
