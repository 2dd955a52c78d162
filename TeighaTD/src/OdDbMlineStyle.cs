using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbMlineStyle : OdDbObject {
  /// <summary>
  /// Holds the pointer as passed to the constructor, not the upcast one given to OdDbObject.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Only a wrapper built with cMemoryOwn true deletes the native object on Dispose.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbMlineStyle(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMlineStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMlineStyle obj) {
    // Null maps to IntPtr.Zero so native calls receive a null pointer instead of failing in
    // managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Serializes Dispose on this wrapper. A second call finds a zero handle and skips the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before deleting keeps a re-entered Dispose from freeing the same
          // object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMlineStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always reached, so OdDbObject releases its upcast pointer even when this level had nothing
      // to free.
      base.Dispose(disposing);
    }
  }

  public static OdDbMlineStyle cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbMlineStyle_cast(OdRxObject.getCPtr(pObj));
    OdDbMlineStyle ret = null;
    // Under a transaction, the owning wrapper is registered there and the caller's copy does not
    // own. With no transaction, the caller's wrapper owns and must be disposed.
    if(mt != null){
      mt.AddObject((OdDbMlineStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMlineStyle), cPtr, true));
      ret = (OdDbMlineStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMlineStyle), cPtr, false);
    }
    else
      ret = (OdDbMlineStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMlineStyle), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor wrapper does not own, so it may be disposed freely.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMlineStyle_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMlineStyle_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbMlineStyle_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbMlineStyle createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbMlineStyle_createObject();
    OdDbMlineStyle ret = null;
    if(mt != null){
      mt.AddObject((OdDbMlineStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMlineStyle), cPtr, true));
      ret = (OdDbMlineStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMlineStyle), cPtr, false);
    }
    else
      ret = (OdDbMlineStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMlineStyle), cPtr, true);
    // A pending native error is checked only after wrapping, so a registered owning wrapper stays
    // in the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbMlineStyle_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbMlineStyle_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
