/*
 * Forwards every long-transaction operation to a native manager object. Each override passes the
 * native pointer of this wrapper and of each argument to its own entry point in TD_DbPINVOKE, then
 * returns the result, casting integer codes to OdResult. No state is kept in managed code, so the
 * order and effect of checkOut, checkIn and abort calls are decided entirely on the native side.
 */
namespace Teigha.TD {

public class OdApLongTransactionManager_Internal : OdApLongTransactionManager {
  /// <summary>
  /// Hands the native pointer and the cMemoryOwn flag straight to the base wrapper; this class adds
  /// no fields of its own.
  /// </summary>
  public OdApLongTransactionManager_Internal(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  public override Teigha.Core.OdResult checkOut(OdDbObjectId transId, OdDbObjectIdArray objList, OdDbObjectId toBlock, OdDbIdMapping errorMap, OdDbObjectId lockBlkRef) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_checkOut__SWIG_0(OdApLongTransactionManager.getCPtr(this), OdDbObjectId.getCPtr(transId), OdDbObjectIdArray.getCPtr(objList), OdDbObjectId.getCPtr(toBlock), OdDbIdMapping.getCPtr(errorMap), OdDbObjectId.getCPtr(lockBlkRef));
  }

  /// <summary>
  /// Shorter overloads here and for checkIn and abortLongTransaction call separate native entry
  /// points instead of filling in a default value in managed code.
  /// </summary>
  public override Teigha.Core.OdResult checkOut(OdDbObjectId transId, OdDbObjectIdArray objList, OdDbObjectId toBlock, OdDbIdMapping errorMap) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_checkOut__SWIG_1(OdApLongTransactionManager.getCPtr(this), OdDbObjectId.getCPtr(transId), OdDbObjectIdArray.getCPtr(objList), OdDbObjectId.getCPtr(toBlock), OdDbIdMapping.getCPtr(errorMap));
  }

  public override Teigha.Core.OdResult checkIn(OdDbObjectId transId, OdDbIdMapping errorMap, bool keepObjs) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_checkIn__SWIG_0(OdApLongTransactionManager.getCPtr(this), OdDbObjectId.getCPtr(transId), OdDbIdMapping.getCPtr(errorMap), keepObjs);
  }

  public override Teigha.Core.OdResult checkIn(OdDbObjectId transId, OdDbIdMapping errorMap) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_checkIn__SWIG_1(OdApLongTransactionManager.getCPtr(this), OdDbObjectId.getCPtr(transId), OdDbIdMapping.getCPtr(errorMap));
  }

  public override Teigha.Core.OdResult abortLongTransaction(OdDbObjectId transId, bool keepObjs) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_abortLongTransaction__SWIG_0(OdApLongTransactionManager.getCPtr(this), OdDbObjectId.getCPtr(transId), keepObjs);
  }

  public override Teigha.Core.OdResult abortLongTransaction(OdDbObjectId transId) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdApLongTransactionManager_abortLongTransaction__SWIG_1(OdApLongTransactionManager.getCPtr(this), OdDbObjectId.getCPtr(transId));
  }

  public override OdDbObjectId currentLongTransactionFor(OdDbDatabase pDb) {
      // The returned id is wrapped with cMemoryOwn set to false, so this new wrapper is not built
      // as the owner of the native id.
      return new OdDbObjectId(TD_DbPINVOKE.OdApLongTransactionManager_currentLongTransactionFor(OdApLongTransactionManager.getCPtr(this), OdDbDatabase.getCPtr(pDb)), false);
  }

  public override void addReactor(OdApLongTransactionReactor arg0) {
    // Only the reactor's native pointer is passed, and this class keeps no managed reference to
    // the reactor.
    TD_DbPINVOKE.OdApLongTransactionManager_addReactor(OdApLongTransactionManager.getCPtr(this), OdApLongTransactionReactor.getCPtr(arg0));
  }

  public override void removeReactor(OdApLongTransactionReactor arg0) {
    TD_DbPINVOKE.OdApLongTransactionManager_removeReactor(OdApLongTransactionManager.getCPtr(this), OdApLongTransactionReactor.getCPtr(arg0));
  }

}
}
