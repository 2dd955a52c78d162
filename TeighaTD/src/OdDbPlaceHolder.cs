/*
 * Wraps a native placeholder database object so managed code can create it, cast to it and read or
 * write its DXF fields. The wrapper keeps its own HandleRef while the OdDbObject base holds the
 * upcast pointer, and cMemoryOwn controls whether Dispose deletes the native object. The cast and
 * createObject methods hand the owning wrapper to an open MemoryTransaction and return a
 * non-owning one. Each native call ends with the SWIG pending-exception check.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPlaceHolder : OdDbObject {
  /// <summary>
  /// Handle for this class's own native calls; it is reset to zero on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// Upcasts the pointer for the base wrappers and keeps the original here; cMemoryOwn true makes
  /// this wrapper responsible for the native delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPlaceHolder(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPlaceHolder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPlaceHolder obj) {
    // Maps a null wrapper to a zero handle rather than dereferencing it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose finds the flag false and
          // never deletes again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPlaceHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal runs on every call, including when this handle was already cleared.
      base.Dispose(disposing);
    }
  }

  new public static OdDbPlaceHolder cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPlaceHolder_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPlaceHolder ret = null;
    if (mt != null) {
      // With an open transaction, the transaction owns the native object and the caller's wrapper
      // does not; with none, the caller's wrapper owns it.
      mt.AddObject((OdDbPlaceHolder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaceHolder), cPtr, true));
      ret = (OdDbPlaceHolder)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaceHolder), cPtr, false));
    }
    else 
      ret = (OdDbPlaceHolder)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaceHolder), cPtr, true));
    // A pending native error is rethrown only after the wrappers exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor as a non-owning wrapper.
  /// </summary>
  new public static global::Teigha.Core.OdRxClass desc() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPlaceHolder_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public global::Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPlaceHolder_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Wraps the protocol-extension result without ownership.
  /// </summary>
  override public Teigha.Core.OdRxObject queryX(global::Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPlaceHolder_queryX(swigCPtr, global::Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast, applied to a newly created native object.
  /// </summary>
  new static public OdDbPlaceHolder createObject( ) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPlaceHolder_createObject();
    OdDbPlaceHolder ret = null;
    if (mt != null) {
      mt.AddObject((OdDbPlaceHolder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaceHolder), cPtr, true));
      ret = (OdDbPlaceHolder)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaceHolder), cPtr, false));
    }
    else 
      ret = (OdDbPlaceHolder)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaceHolder), cPtr, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only DXF filing is overridden here; DWG filing comes from the base class.
  /// </summary>
  override public Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPlaceHolder_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPlaceHolder_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPlaceHolder_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType through an overridable entry point.
  /// </summary>
  virtual public global::Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
