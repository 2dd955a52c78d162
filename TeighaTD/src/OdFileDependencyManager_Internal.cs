/*
 * Forwards file dependency list operations to a native manager through TD_DbPINVOKE, always
 * passing this wrapper's native pointer first and the strings, flags and indexes unchanged.
 * Entries are created, updated and erased either by feature and full file name or by a uint index,
 * and createEntry returns the uint reported by the native side. A walk starts with
 * iteratorInitialize and continues with repeated iteratorNext calls. No cursor is handed back, so
 * the walk's state is held natively and shared by every caller using the same manager.
 */
namespace Teigha.TD {

public class OdFileDependencyManager_Internal : OdFileDependencyManager {
  public OdFileDependencyManager_Internal(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Each shorter overload of createEntry, updateEntry, eraseEntry and iteratorInitialize calls its
  /// own native entry point instead of supplying defaults here.
  /// </summary>
  public override uint createEntry(string feature, string fullFileName, bool affectsGraphics, bool noIncrement) {
     return TD_DbPINVOKE.OdFileDependencyManager_createEntry__SWIG_0(OdFileDependencyManager.getCPtr(this), feature, fullFileName, affectsGraphics, noIncrement); 
  }

  public override uint createEntry(string feature, string fullFileName, bool affectsGraphics) {
     return TD_DbPINVOKE.OdFileDependencyManager_createEntry__SWIG_1(OdFileDependencyManager.getCPtr(this), feature, fullFileName, affectsGraphics); 
  }

  public override uint createEntry(string feature, string fullFileName) {
     return TD_DbPINVOKE.OdFileDependencyManager_createEntry__SWIG_2(OdFileDependencyManager.getCPtr(this), feature, fullFileName); 
  }

  public override Teigha.Core.OdResult updateEntry(string feature, string fullFileName) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_updateEntry__SWIG_0(OdFileDependencyManager.getCPtr(this), feature, fullFileName);
  }

  public override Teigha.Core.OdResult updateEntry(uint index) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_updateEntry__SWIG_1(OdFileDependencyManager.getCPtr(this), index);
  }

  public override Teigha.Core.OdResult eraseEntry(string feature, string fullFileName, bool forceRemove) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_eraseEntry__SWIG_0(OdFileDependencyManager.getCPtr(this), feature, fullFileName, forceRemove);
  }

  public override Teigha.Core.OdResult eraseEntry(string feature, string fullFileName) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_eraseEntry__SWIG_1(OdFileDependencyManager.getCPtr(this), feature, fullFileName);
  }

  /// <summary>
  /// fdlIndex is passed on without any range check in managed code.
  /// </summary>
  public override Teigha.Core.OdResult eraseEntry(uint fdlIndex, bool forceRemove) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_eraseEntry__SWIG_2(OdFileDependencyManager.getCPtr(this), fdlIndex, forceRemove);
  }

  public override Teigha.Core.OdResult eraseEntry(uint fdlIndex) {
     return (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_eraseEntry__SWIG_3(OdFileDependencyManager.getCPtr(this), fdlIndex);
  }

  public override uint countEntries() {
     return TD_DbPINVOKE.OdFileDependencyManager_countEntries(OdFileDependencyManager.getCPtr(this)); 
  }

  public override void iteratorInitialize(string feature, bool modifiedOnly, bool affectsGraphicsOnly, bool walkXRefTree) {
     TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_0(OdFileDependencyManager.getCPtr(this), feature, modifiedOnly, affectsGraphicsOnly, walkXRefTree);
  }

  public override void iteratorInitialize(string feature, bool modifiedOnly, bool affectsGraphicsOnly) {
     TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_1(OdFileDependencyManager.getCPtr(this), feature, modifiedOnly, affectsGraphicsOnly);
  }

  public override void iteratorInitialize(string feature, bool modifiedOnly) {
     TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_2(OdFileDependencyManager.getCPtr(this), feature, modifiedOnly);
  }

  public override void iteratorInitialize(string feature) {
     TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_3(OdFileDependencyManager.getCPtr(this), feature);
  }

  public override void iteratorInitialize() {
     TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_4(OdFileDependencyManager.getCPtr(this));
  }

  /// <summary>
  /// Returns the uint produced by the native walk; which value ends the walk is decided on the
  /// native side, not here.
  /// </summary>
  public override uint iteratorNext() {
     return TD_DbPINVOKE.OdFileDependencyManager_iteratorNext(OdFileDependencyManager.getCPtr(this)); 
  }

  public override void clearXRefEntries() {
     TD_DbPINVOKE.OdFileDependencyManager_clearXRefEntries(OdFileDependencyManager.getCPtr(this)); 
  }

}
}
