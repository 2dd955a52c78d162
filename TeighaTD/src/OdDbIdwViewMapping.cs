/*
 * Wraps a native object that ties three keys together: a view rep id, a viewport id and a ulong
 * view id. Each property is a get/set pair forwarded through TD_DbPINVOKE, and any exception the
 * native call left pending is rethrown. The DWG and DXF filer methods read and write those fields.
 * Instances come from createObject, from cast, or from OdDbIdwSheetMapping's add, lookup and
 * iterator calls. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbIdwViewMapping : Teigha.Core.OdRxObject {
  /// <summary>
  /// Pointer to the native object as this type; the base class keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// Wraps a native pointer; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbIdwViewMapping(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbIdwViewMapping_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbIdwViewMapping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under lock(this), the ownership flag is cleared before the delete and the handle is then
  /// zeroed, so a repeated Dispose deletes nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbIdwViewMapping(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Under an open MemoryTransaction, the transaction gets the owning wrapper and the caller gets a
  /// non-owning one over the same pointer; otherwise the caller owns it.
  /// </summary>
  public static OdDbIdwViewMapping cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret_internal = TD_DbPINVOKE.OdDbIdwViewMapping_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbIdwViewMapping ret;
    if (memoryTransaction != null) {
        {
        memoryTransaction.AddObject((OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, true));
        ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, false);
        }
    } else {
        ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// desc, isA and queryX return non-owning wrappers for class information.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbIdwViewMapping_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbIdwViewMapping_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbIdwViewMapping_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native mapping, using the same ownership rule as cast.
  /// </summary>
  public static OdDbIdwViewMapping createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret_internal = TD_DbPINVOKE.OdDbIdwViewMapping_createObject();
    OdDbIdwViewMapping ret;
    if (memoryTransaction != null) {
        {
        memoryTransaction.AddObject((OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, true));
        ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, false);
        }
    } else {
        ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter writes one key on the native object; each getter reads it back.
  /// </summary>
  public void setViewRepId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbIdwViewMapping_setViewRepId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId viewRepId() {
    // The returned id wrapper is created with ownership true.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbIdwViewMapping_viewRepId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViewportId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbIdwViewMapping_setViewportId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId viewportId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbIdwViewMapping_viewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The view id is a plain ulong passed by value in both directions.
  /// </summary>
  public void setInventorViewId(ulong arg0) {
    TD_DbPINVOKE.OdDbIdwViewMapping_setInventorViewId(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong inventorViewId() {
    ulong ret = TD_DbPINVOKE.OdDbIdwViewMapping_inventorViewId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the fields from a DWG filer and returns the native result code cast to OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbIdwViewMapping_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to a DWG filer.
  /// </summary>
  public virtual void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbIdwViewMapping_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the fields from a DXF filer and returns the native result code cast to OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbIdwViewMapping_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to a DXF filer.
  /// </summary>
  public virtual void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbIdwViewMapping_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the actual native class name for a raw pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbIdwViewMapping_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
