using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdApLongTransactionManager : OdRxObject {
  /// <summary>
  /// Pointer typed as this class. The base class holds the upcast pointer to the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdApLongTransactionManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdApLongTransactionManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdApLongTransactionManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before base.Dispose keeps the native object from being deleted twice
  /// through the two pointers.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdApLongTransactionManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// While a memory transaction is active, the transaction gets the owning wrapper and the caller a
  /// non-owning one. Otherwise the returned wrapper owns the pointer.
  /// </summary>
  public static OdApLongTransactionManager cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdApLongTransactionManager_cast(OdRxObject.getCPtr(pObj));
    OdApLongTransactionManager ret = null;
    if(mt != null){
      mt.AddObject((OdApLongTransactionManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdApLongTransactionManager), cPtr, true));
      ret = (OdApLongTransactionManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdApLongTransactionManager), cPtr, false);
    }
    else
      ret = (OdApLongTransactionManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdApLongTransactionManager), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// false: the descriptor remains owned natively.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdApLongTransactionManager_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdApLongTransactionManager_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned protocol object is non-owning.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdApLongTransactionManager_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Ownership is split the same way as in cast.
  /// </summary>
  public static OdApLongTransactionManager createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdApLongTransactionManager_createObject();
    OdApLongTransactionManager ret = null;
    if(mt != null){
      mt.AddObject((OdApLongTransactionManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdApLongTransactionManager), cPtr, true));
      ret = (OdApLongTransactionManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdApLongTransactionManager), cPtr, false);
    }
    else
      ret = (OdApLongTransactionManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdApLongTransactionManager), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Failure can arrive two ways: as an OdResult code, or as a native error rethrown as an
  /// exception. Callers must handle both.
  /// </summary>
  public virtual Teigha.Core.OdResult abortLongTransaction(OdDbObjectId transId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_abortLongTransaction__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(transId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload maps to a separate native overload that also takes keepObjs.
  /// </summary>
  public virtual Teigha.Core.OdResult abortLongTransaction(OdDbObjectId transId, bool keepObjs) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_abortLongTransaction__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(transId), keepObjs);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No reference to arg0 is stored here. Keeping the managed reactor alive while it is registered
  /// is up to the caller.
  /// </summary>
  public virtual void addReactor(OdApLongTransactionReactor arg0) {
    TD_DbPINVOKE.OdApLongTransactionManager_addReactor(swigCPtr, OdApLongTransactionReactor.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// errorMap is passed by pointer. A null wrapper becomes a zero pointer through getCPtr.
  /// </summary>
  public virtual Teigha.Core.OdResult checkIn(OdDbObjectId transId, OdDbIdMapping errorMap) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_checkIn__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(transId), OdDbIdMapping.getCPtr(errorMap));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload differs from the one above only by keepObjs and maps to a separate native
  /// overload.
  /// </summary>
  public virtual Teigha.Core.OdResult checkIn(OdDbObjectId transId, OdDbIdMapping errorMap, bool keepObjs) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_checkIn__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(transId), OdDbIdMapping.getCPtr(errorMap), keepObjs);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// objList and errorMap are passed by pointer. Null wrappers become zero pointers through
  /// getCPtr.
  /// </summary>
  public virtual Teigha.Core.OdResult checkOut(OdDbObjectId transId, OdDbObjectIdArray objList, OdDbObjectId toBlock, OdDbIdMapping errorMap) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_checkOut__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(transId), OdDbObjectIdArray.getCPtr(objList), OdDbObjectId.getCPtr(toBlock), OdDbIdMapping.getCPtr(errorMap));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, plus lockBlkRef.
  /// </summary>
  public virtual Teigha.Core.OdResult checkOut(OdDbObjectId transId, OdDbObjectIdArray objList, OdDbObjectId toBlock, OdDbIdMapping errorMap, OdDbObjectId lockBlkRef) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_checkOut__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(transId), OdDbObjectIdArray.getCPtr(objList), OdDbObjectId.getCPtr(toBlock), OdDbIdMapping.getCPtr(errorMap), OdDbObjectId.getCPtr(lockBlkRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id wrapper owns its native object and deletes it on Dispose.
  /// </summary>
  public virtual OdDbObjectId currentLongTransactionFor(OdDbDatabase pDb) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdApLongTransactionManager_currentLongTransactionFor(swigCPtr, OdDbDatabase.getCPtr(pDb)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The reactor passed here should be the same managed object that was given to addReactor.
  /// </summary>
  public virtual void removeReactor(OdApLongTransactionReactor arg0) {
    TD_DbPINVOKE.OdApLongTransactionManager_removeReactor(swigCPtr, OdApLongTransactionReactor.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdApLongTransactionManager_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
