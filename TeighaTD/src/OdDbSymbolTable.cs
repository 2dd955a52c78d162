/*
 * Exposes a native symbol table object to .NET by holding its handle and forwarding every call
 * through TD_DbPINVOKE. Each forwarding method checks for a pending native exception and rethrows
 * it before returning. Name and id lookups, iteration, id and record views, adding records, and
 * DWG/DXF field reading and writing all go through the same stored handle. Methods that create
 * wrappers for returned native objects either give the caller an owning wrapper or, when a memory
 * transaction is current, register an owning wrapper with the transaction and return a non-owning
 * one. Dispose deletes the native object at most once and then clears the handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbObject, so the base holds an upcast pointer while this class keeps its own
/// handle for the symbol-table calls below.
/// </summary>
public class OdDbSymbolTable : OdDbObject {
  /// <summary>
  /// Handle to the native symbol table, passed as the first argument of every instance call; after
  /// Dispose it is a zero handle, so any later call passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer: the base receives the pointer converted by the upcast call,
  /// this class keeps the original, and cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSymbolTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSymbolTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer instead of raising NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSymbolTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two concurrent disposals cannot both reach the delete
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so if the delete throws, a later
          // Dispose finds the flag false and does not delete again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSymbolTable(swigCPtr);
        }
        // Zeroing the handle makes any repeated Dispose skip straight to the base call; non-owning
        // wrappers also reach this line, clearing the handle without deleting.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base call runs on every Dispose, including repeated ones, and still inside the lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to a symbol table and wraps the returned pointer under the
  /// transaction rule described at the memory transaction lookup below.
  /// </summary>
  new public static OdDbSymbolTable cast(Teigha.Core.OdRxObject pObj) {
  // The current transaction is read before the native call; a null result means no transaction is
  // open.
  Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr retVal = TD_DbPINVOKE.OdDbSymbolTable_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
  Teigha.TD.OdDbSymbolTable ret = null;
  if(mt != null){
    // With a transaction, two wrappers share retVal: the owning one is kept by the transaction and
    // the caller gets a non-owning one. Example: inside a transaction, disposing ret only clears
    // its handle; without one, disposing ret deletes the native object.
    mt.AddObject((Teigha.TD.OdDbSymbolTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTable), retVal, true));
    ret = (Teigha.TD.OdDbSymbolTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTable), retVal, false);
  }
  else {
    // Without a transaction the caller's wrapper owns the native object and its Dispose deletes
    // it.
    ret = (Teigha.TD.OdDbSymbolTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTable), retVal, true);
  }
    // A native error recorded during the call is rethrown here, after the wrappers above have
    // already been created.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for symbol tables through a non-owning wrapper, so disposing the
  /// result never deletes the native descriptor.
  /// </summary>
  new public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSymbolTable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks this instance's handle for its class, so the result reflects the native object's own
  /// class rather than the static descriptor; the wrapper is non-owning, as in desc.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSymbolTable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned protocol object without ownership; a null protocolClass goes to native code
  /// as a zero handle via getCPtr.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSymbolTable_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native symbol table and applies the same transaction rule as cast.
  /// </summary>
  new public static Teigha.TD.OdDbSymbolTable createObject() {
  Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr retVal = TD_DbPINVOKE.OdDbSymbolTable_createObject();
  Teigha.TD.OdDbSymbolTable ret = null;
  if(mt != null){
    mt.AddObject((Teigha.TD.OdDbSymbolTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTable), retVal, true));
    ret = (Teigha.TD.OdDbSymbolTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTable), retVal, false);
  }
  else {
    ret = (Teigha.TD.OdDbSymbolTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTable), retVal, true);
  }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up sName and returns the record wrapper under the transaction rule; openMode crosses the
  /// boundary as its int value and getErasedRecord is forwarded unchanged.
  /// </summary>
  public virtual OdDbSymbolTableRecord getAt(string sName, OpenMode openMode, bool getErasedRecord) {
  Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr retVal = TD_DbPINVOKE.OdDbSymbolTable_getAt__SWIG_0(swigCPtr, sName, (int)openMode, getErasedRecord);
  Teigha.TD.OdDbSymbolTableRecord ret = null;
  if(mt != null){
    mt.AddObject((Teigha.TD.OdDbSymbolTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableRecord), retVal, true));
    ret = (Teigha.TD.OdDbSymbolTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableRecord), retVal, false);
  }
  else {
    ret = (Teigha.TD.OdDbSymbolTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableRecord), retVal, true);
  }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that takes no erased-record argument, so whatever it does for
  /// erased records is decided in native code.
  /// </summary>
  public virtual OdDbSymbolTableRecord getAt(string sName, OpenMode openMode) {
  Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr retVal = TD_DbPINVOKE.OdDbSymbolTable_getAt__SWIG_1(swigCPtr, sName, (int)openMode);
  Teigha.TD.OdDbSymbolTableRecord ret = null;
  if(mt != null){
    mt.AddObject((Teigha.TD.OdDbSymbolTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableRecord), retVal, true));
    ret = (Teigha.TD.OdDbSymbolTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableRecord), retVal, false);
  }
  else {
    ret = (Teigha.TD.OdDbSymbolTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableRecord), retVal, true);
  }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only the object id, wrapped with ownership true and never registered with a
  /// transaction, unlike the record-returning overloads.
  /// </summary>
  public virtual OdDbObjectId getAt(string sName, bool getErasedRecord) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSymbolTable_getAt__SWIG_2(swigCPtr, sName, getErasedRecord), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Name-only id lookup through its own native entry point.
  /// </summary>
  public virtual OdDbObjectId getAt(string sName) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSymbolTable_getAt__SWIG_3(swigCPtr, sName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native bool directly, so there is no wrapper or ownership to manage.
  /// </summary>
  public virtual bool has(string sName) {
    bool ret = TD_DbPINVOKE.OdDbSymbolTable_has__SWIG_0(swigCPtr, sName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts objectId through OdDbObjectId.getCPtr, so a null id is sent as a zero handle and a
  /// disposed id as its cleared handle.
  /// </summary>
  public virtual bool has(OdDbObjectId objectId) {
    bool ret = TD_DbPINVOKE.OdDbSymbolTable_has__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native iterator under the transaction rule; atBeginning and skipDeleted are
  /// forwarded as given.
  /// </summary>
  public virtual OdDbSymbolTableIterator newIterator(bool atBeginning, bool skipDeleted) {
  Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr retVal = TD_DbPINVOKE.OdDbSymbolTable_newIterator__SWIG_0(swigCPtr, atBeginning, skipDeleted);
  Teigha.TD.OdDbSymbolTableIterator ret = null;
  if(mt != null){
    mt.AddObject((Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, true));
    ret = (Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, false);
  }
  else {
    ret = (Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, true);
  }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads with fewer flags call separate native entry points rather than filling in values in
  /// C#, so their defaults live in native code.
  /// </summary>
  public virtual OdDbSymbolTableIterator newIterator(bool atBeginning) {
  Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr retVal = TD_DbPINVOKE.OdDbSymbolTable_newIterator__SWIG_1(swigCPtr, atBeginning);
  Teigha.TD.OdDbSymbolTableIterator ret = null;
  if(mt != null){
    mt.AddObject((Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, true));
    ret = (Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, false);
  }
  else {
    ret = (Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, true);
  }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbSymbolTableIterator newIterator() {
  Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr retVal = TD_DbPINVOKE.OdDbSymbolTable_newIterator__SWIG_2(swigCPtr);
  Teigha.TD.OdDbSymbolTableIterator ret = null;
  if(mt != null){
    mt.AddObject((Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, true));
    ret = (Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, false);
  }
  else {
    ret = (Teigha.TD.OdDbSymbolTableIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSymbolTableIterator), retVal, true);
  }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike iterators, id views are always built as owning wrappers and ignore any current memory
  /// transaction.
  /// </summary>
  public OdDbRecordIdCollectionView ids(bool atBeginning, bool skipDeleted) {
    OdDbRecordIdCollectionView ret = new OdDbRecordIdCollectionView(TD_DbPINVOKE.OdDbSymbolTable_ids__SWIG_0(swigCPtr, atBeginning, skipDeleted), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbRecordIdCollectionView ids(bool atBeginning) {
    OdDbRecordIdCollectionView ret = new OdDbRecordIdCollectionView(TD_DbPINVOKE.OdDbSymbolTable_ids__SWIG_1(swigCPtr, atBeginning), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbRecordIdCollectionView ids() {
    OdDbRecordIdCollectionView ret = new OdDbRecordIdCollectionView(TD_DbPINVOKE.OdDbSymbolTable_ids__SWIG_2(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Record views follow the same ownership as ids: owning, and never added to a transaction.
  /// </summary>
  public OdDbRecordCollectionView records(bool atBeginning, bool skipDeleted) {
    OdDbRecordCollectionView ret = new OdDbRecordCollectionView(TD_DbPINVOKE.OdDbSymbolTable_records__SWIG_0(swigCPtr, atBeginning, skipDeleted), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbRecordCollectionView records(bool atBeginning) {
    OdDbRecordCollectionView ret = new OdDbRecordCollectionView(TD_DbPINVOKE.OdDbSymbolTable_records__SWIG_1(swigCPtr, atBeginning), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbRecordCollectionView records() {
    OdDbRecordCollectionView ret = new OdDbRecordCollectionView(TD_DbPINVOKE.OdDbSymbolTable_records__SWIG_2(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the record's handle and returns the new id as an owning wrapper; a null pRecord reaches
  /// native code as a null pointer via getCPtr.
  /// </summary>
  public virtual OdDbObjectId add(OdDbSymbolTableRecord pRecord) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSymbolTable_add(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status arrives as an int and is cast to OdResult, so any value native code returns
  /// is kept, even one with no named enum member.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSymbolTable_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Has no return value, so a failure here surfaces only through the pending exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSymbolTable_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSymbolTable_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSymbolTable_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Full DXF read returns its status the same way as the field readers, through an int cast to
  /// OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dxfIn(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSymbolTable_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOut(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSymbolTable_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The R12 variants use separate native entry points but follow the same status and exception
  /// pattern.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSymbolTable_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSymbolTable_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can be called before any wrapper for that
  /// pointer exists.
  /// </summary>
  static protected string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSymbolTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the inherited member and forwards to drawableType, so whichever override of drawableType
  /// applies decides the result.
  /// </summary>
  public virtual new Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
