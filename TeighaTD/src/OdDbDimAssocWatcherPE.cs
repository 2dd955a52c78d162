/*
 * Wraps a native watcher protocol extension derived from OdDbEvalWatcherPE and forwards copy and
 * erase notifications to the native implementation; both notifications carry the associated object
 * alongside the watched one. Handle, ownership and Dispose work as in the other wrappers. The
 * native object is deleted at most once, and only if this wrapper owns it. Any exception the
 * native side queues is rethrown after each call.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbDimAssocWatcherPE : OdDbEvalWatcherPE {
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(OdDbDimAssocWatcherPE obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base receives the pointer
  /// converted to OdDbEvalWatcherPE.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDimAssocWatcherPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDimAssocWatcherPE_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Clears ownership before deleting and zeroes the handle after, so repeated Dispose calls delete
  /// only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDimAssocWatcherPE(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes pAssocObj alongside the source and its copy; a null argument becomes a null native
  /// pointer.
  /// </summary>
  public virtual void copied(OdDbObject pObj, OdDbObject pAssocObj, OdDbObject pNewObj) {
    TD_DbPINVOKE.OdDbDimAssocWatcherPE_copied(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pAssocObj), OdDbObject.getCPtr(pNewObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void erased(OdDbObject pObj, OdDbObject pAssocObj, bool erasing) {
    TD_DbPINVOKE.OdDbDimAssocWatcherPE_erased__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pAssocObj), erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native entry point, so any default for erasing is chosen there.
  /// </summary>
  public virtual void erased(OdDbObject pObj, OdDbObject pAssocObj) {
    TD_DbPINVOKE.OdDbDimAssocWatcherPE_erased__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pAssocObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    string retObj = TD_DbPINVOKE.OdDbDimAssocWatcherPE_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }
}
}
