using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbEvalWatcherPE : OdRxObject {
  /// <summary>
  /// Native pointer for this type; the base holds the upcast one. It is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbEvalWatcherPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbEvalWatcherPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, which the native side receives as null.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEvalWatcherPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps Dispose from the finalizer and an explicit call from both deleting the native
    // object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so only one call ever frees it.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbEvalWatcherPE(swigCPtr);
        }
        // Reset even when not owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbEvalWatcherPE cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEvalWatcherPE_cast(OdRxObject.getCPtr(pObj));
    OdDbEvalWatcherPE ret = null;
    // When a transaction is active, it owns the object and the caller's wrapper is valid only
    // until the transaction ends. Otherwise the caller owns it.
    if(mt != null){
      mt.AddObject((OdDbEvalWatcherPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalWatcherPE), cPtr, true));
      ret = (OdDbEvalWatcherPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalWatcherPE), cPtr, false);
    }
    else
      ret = (OdDbEvalWatcherPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalWatcherPE), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor wrapper never owns the native class.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEvalWatcherPE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEvalWatcherPE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbEvalWatcherPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbEvalWatcherPE createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEvalWatcherPE_createObject();
    OdDbEvalWatcherPE ret = null;
    // Same ownership rule as cast.
    if(mt != null){
      mt.AddObject((OdDbEvalWatcherPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalWatcherPE), cPtr, true));
      ret = (OdDbEvalWatcherPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalWatcherPE), cPtr, false);
    }
    else
      ret = (OdDbEvalWatcherPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalWatcherPE), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Either argument may be null; it reaches native code as a null pointer.
  /// </summary>
  public virtual void modified(OdDbObject pObj, OdDbObject pDimStyle) {
    TD_DbPINVOKE.OdDbEvalWatcherPE_modified(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pDimStyle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbEvalWatcherPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
