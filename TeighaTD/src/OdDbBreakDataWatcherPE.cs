/*
 * Wraps a native break-data watcher as a subclass of OdDbEvalWatcherPE, forwarding modified and
 * erased to native calls. The base class receives an upcast pointer while this class keeps the
 * derived pointer for its own calls and deletion.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbBreakDataWatcherPE : OdDbEvalWatcherPE {
  /// <summary>
  /// Derived-type pointer, kept apart from the upcast pointer held by the base class.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, which also receives cMemoryOwn;
  /// swigCMemOwn used by Dispose is the inherited field.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBreakDataWatcherPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBreakDataWatcherPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBreakDataWatcherPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the derived delete entry point, clears ownership and zeroes this pointer
  /// before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdDbBreakDataWatcherPE(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      base.Dispose(disposing);
					    }
  }

  /// <summary>
  /// Both objects are passed by native handle; null arguments are sent as zero handles.
  /// </summary>
  public override void modified(OdDbObject pObj, OdDbObject pEnt) {
    TD_DbPINVOKE.OdDbBreakDataWatcherPE_modified(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pEnt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void erased(OdDbObject pObj, OdDbObject pEnt, bool bErasing) {
    TD_DbPINVOKE.OdDbBreakDataWatcherPE_erased(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pEnt), bErasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBreakDataWatcherPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

} // namespace Teigha.TD
