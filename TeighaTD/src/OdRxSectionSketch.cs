/*
 * Lets managed code drive a native section sketch object. Each instance keeps a HandleRef to the
 * native pointer and forwards its calls through TD_DbPINVOKE, then rethrows any exception the
 * native side left pending. Instances come from the pointer constructor, from createObject or from
 * cast, and the latter two decide who owns the native object by whether a MemoryTransaction is
 * current. Dispose deletes the native object only when this wrapper owns it, then lets
 * OdRxSymbolSketch release its own state.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdRxSectionSketch : OdRxSymbolSketch {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxSectionSketch(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdRxSectionSketch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxSectionSketch obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer and no
    // NullReferenceException is raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The ownership flag is cleared before the delete and the handle zeroed after it, so a
      // second Dispose finds a zero handle and deletes nothing twice.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRxSectionSketch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxSectionSketch cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdRxSectionSketch_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdRxSectionSketch ret = null;
    // With a transaction open, one owning wrapper goes to the transaction and a second, non-owning
    // wrapper over the same pointer is returned, so deletion is left to the wrapper the
    // transaction holds. With no transaction, the returned wrapper owns the object itself.
    if (mt != null)
    {
      mt.AddObject((OdRxSectionSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSectionSketch), cPtr, true));
      ret =       (OdRxSectionSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSectionSketch), cPtr, false);
    }
    else
      ret =       (OdRxSectionSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSectionSketch), cPtr, true);
    // A failure recorded on the native side during the cast is rethrown only here, after the
    // wrappers above were built and, with a transaction, already registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxSectionSketch_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxSectionSketch_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdRxSectionSketch_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxSectionSketch createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdRxSectionSketch_createObject();
    OdRxSectionSketch ret = null;
    if (mt != null)
    {
      mt.AddObject((OdRxSectionSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSectionSketch), cPtr, true));
      ret =       (OdRxSectionSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSectionSketch), cPtr, false);
    }
    else
      ret =       (OdRxSectionSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSectionSketch), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void copyFrom(Teigha.Core.OdRxObject pSource) {
    TD_DbPINVOKE.OdRxSectionSketch_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base version with new and takes a raw pointer, so it can report the native class
  /// name without a wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdRxSectionSketch_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
