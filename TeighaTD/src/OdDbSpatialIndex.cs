/*
 * Wraps a native spatial index object in a managed class and forwards each call through
 * TD_DbPINVOKE with the stored native pointer. The methods that return new native objects (cast,
 * createObject, newIterator) choose ownership by whether a memory-manager transaction is current.
 * With a transaction, the transaction receives an owning wrapper and the caller gets a non-owning
 * one; without one, the caller's wrapper owns the object. Most methods check right after the
 * native call and rethrow any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {
public class OdDbSpatialIndex : OdDbIndex {
  /// <summary>
  /// Native pointer typed for this class, kept apart from the upcast pointer the base class holds;
  /// Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSpatialIndex(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSpatialIndex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSpatialIndex obj) {
    // A null wrapper maps to a zero handle, so callers can pass a missing object to native calls
    // as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
    // Dispose skips the native delete; base.Dispose runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSpatialIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbSpatialIndex cast(Teigha.Core.OdRxObject pObj) {
    var transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSpatialIndex_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbSpatialIndex ret = null;
    if (transaction != null) {
      // The transaction receives the owning wrapper, and the caller's wrapper is non-owning, so
      // disposing the returned object does not delete the native one.
      transaction.AddObject(((OdDbSpatialIndex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpatialIndex), cPtr, true)));
      ret = (OdDbSpatialIndex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpatialIndex), cPtr, false);
    } 
    else {
      // Without a transaction, the caller's wrapper owns the native object and deletes it on
      // Dispose.
      ret = (OdDbSpatialIndex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpatialIndex), cPtr, true);
    }
    // Rethrows any exception the native call left pending, so a failed call never returns ret.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Passing false makes the class descriptor wrapper non-owning, so disposing it never deletes
    // the native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSpatialIndex_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSpatialIndex_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as the base OdRxObject type without ownership, whatever the protocol
    // class asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSpatialIndex_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbSpatialIndex createObject() {
    var transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSpatialIndex_createObject();
    OdDbSpatialIndex ret = null;
    if (transaction != null) {
      transaction.AddObject(((OdDbSpatialIndex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpatialIndex), cPtr, true)));
      ret = (OdDbSpatialIndex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpatialIndex), cPtr, false);
    } 
    else {
      ret = (OdDbSpatialIndex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpatialIndex), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbFilteredBlockIterator newIterator(OdDbFilter pFilter) {
    var transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The iterator follows the same ownership split as createObject and is wrapped as
    // OdDbFilteredBlockIterator.
    IntPtr cPtr = TD_DbPINVOKE.OdDbSpatialIndex_newIterator(swigCPtr, OdDbFilter.getCPtr(pFilter));
    OdDbFilteredBlockIterator ret = null;
    if (transaction != null) {
      transaction.AddObject(((OdDbFilteredBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), cPtr, true)));
      ret = (OdDbFilteredBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), cPtr, false);
    } 
    else {
      ret = (OdDbFilteredBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void rebuildFull(OdDbIndexUpdateData pIdxData) {
    TD_DbPINVOKE.OdDbSpatialIndex_rebuildFull(swigCPtr, OdDbIndexUpdateData.getCPtr(pIdxData));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status comes back as an int and is converted to OdResult without a range check.
    int ret = TD_DbPINVOKE.OdDbSpatialIndex_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSpatialIndex_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSpatialIndex_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSpatialIndex_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than on this instance and returns the class name the native side
  /// reports for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSpatialIndex_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}
}
