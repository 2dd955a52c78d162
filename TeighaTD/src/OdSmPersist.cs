using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdSmPersist : OdRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; swigCPtr keeps the original for this class's calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSmPersist(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmPersist_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmPersist obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle zeroed after, so the
  /// delete happens at most once; base cleanup still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmPersist(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmPersist cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmPersist_cast(OdRxObject.getCPtr(pObj));
    OdSmPersist ret = null;
    // In a memory transaction the owning wrapper goes to the transaction and the caller gets a
    // non-owning one.
    if(mt != null){
      mt.AddObject((OdSmPersist)Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), cPtr, true));
      ret = (OdSmPersist)Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), cPtr, false);
    }
    else
      ret = (OdSmPersist)Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmPersist_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmPersist_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Non-owning result, so disposing it does not delete the native object.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmPersist_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdSmPersist createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmPersist_createObject();
    OdSmPersist ret = null;
    // Same split for new objects: outside a transaction the returned wrapper owns the native
    // object.
    if(mt != null){
      mt.AddObject((OdSmPersist)Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), cPtr, true));
      ret = (OdSmPersist)Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), cPtr, false);
    }
    else
      ret = (OdSmPersist)Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPersist), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the native clear; a native error is rethrown after the call.
  /// </summary>
  public virtual void clear() {
    TD_DbPINVOKE.OdSmPersist_clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Static over a raw pointer, so no wrapper is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdSmPersist_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
