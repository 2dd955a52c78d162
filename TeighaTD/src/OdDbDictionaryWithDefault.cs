/*
 * Wraps a native dictionary that also stores a default object id, adding only
 * setDefaultId/defaultId and filer overrides on top of OdDbDictionary. Object lifetime follows
 * swigCMemOwn: Dispose deletes the native object only when this wrapper owns it, then resets its
 * handle and calls the base Dispose. createObject and cast look up the current MemoryTransaction.
 * When one exists, the transaction gets the owning wrapper and the caller gets a non-owning one
 * over the same pointer. After each native call the pending-exception slot is checked, so native
 * errors are thrown as managed exceptions.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbDictionaryWithDefault : OdDbDictionary {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDictionaryWithDefault(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDictionaryWithDefault_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDictionaryWithDefault obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before deleting and the handle is zeroed afterwards, so repeated
  /// Dispose calls delete at most once. The lock keeps concurrent calls from racing on the handle
  /// check.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDictionaryWithDefault(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// With an active transaction, the owning wrapper is registered there and a non-owning wrapper
    /// is returned. Without one, the returned wrapper owns the native object.
    /// </summary>
    public static OdDbDictionaryWithDefault cast(OdRxObject pObj) {
        global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr result = TD_DbPINVOKE.OdDbDictionaryWithDefault_cast(OdRxObject.getCPtr(pObj));
        OdDbDictionaryWithDefault ret = null;
        if(mt != null) {
            mt.AddObject((OdDbDictionaryWithDefault)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryWithDefault), result, true));
            ret = (OdDbDictionaryWithDefault)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryWithDefault), result, false);
        } else {
            ret = (OdDbDictionaryWithDefault)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryWithDefault), result, true);
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

  /// <summary>
  /// The descriptor wrapper does not own its native object, so disposing it frees nothing. isA and
  /// queryX behave the same way.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDictionaryWithDefault_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDictionaryWithDefault_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDictionaryWithDefault_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership of the new native dictionary follows the same transaction rule as cast.
  /// </summary>
  public static OdDbDictionaryWithDefault createObject() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr result = TD_DbPINVOKE.OdDbDictionaryWithDefault_createObject();
    OdDbDictionaryWithDefault ret = null;
    if(mt != null) {
        mt.AddObject((OdDbDictionaryWithDefault)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryWithDefault), result, true));
        ret = (OdDbDictionaryWithDefault)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryWithDefault), result, false);
    } else {
        ret = (OdDbDictionaryWithDefault)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryWithDefault), result, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by its native handle, so a null OdDbObjectId reaches the native side as a
  /// zero pointer.
  /// </summary>
  public void setDefaultId(OdDbObjectId newId) {
    TD_DbPINVOKE.OdDbDictionaryWithDefault_setDefaultId(swigCPtr, OdDbObjectId.getCPtr(newId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId defaultId() {
    // The returned id is wrapped with ownership true, so each call yields a separate OdDbObjectId
    // that frees its own native copy when disposed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDictionaryWithDefault_defaultId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDictionaryWithDefault_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbDictionaryWithDefault_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int returned by the native reader is cast directly to OdResult, just as dwgInFields does.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDictionaryWithDefault_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDictionaryWithDefault_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method is static and works on a raw pointer, so it can report the native class name
  /// without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDictionaryWithDefault_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType();}

/// <summary>
/// This is the pointer this class was constructed with, kept apart from the upcast handle held by
/// OdDbDictionary.
/// </summary>
private System.Runtime.InteropServices.HandleRef swigCPtr;
private object locker = new object();
}
}
