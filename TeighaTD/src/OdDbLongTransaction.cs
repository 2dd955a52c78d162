/*
 * Wraps a native long-transaction object so managed code can drive it through the TD_DbPINVOKE
 * entry points. Most members pass the stored native pointer and any object-id or filer pointers to
 * one native call, then rethrow any exception the native side left pending. Calls that return a
 * new native object (cast, createObject, newWorkSetIterator) check for a current
 * MemoryTransaction. When one exists, an owning wrapper is registered with it and a non-owning
 * wrapper is returned. Otherwise the returned wrapper owns the object, and Dispose deletes it only
 * when this wrapper holds ownership.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbLongTransaction : OdDbObject {
  /// <summary>
  /// Native pointer for this class's view of the object; the base class is given the upcast pointer
  /// instead, and the HandleRef keeps this wrapper reachable while a native call is running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Named int values offered to callers; no member of this class reads or compares them.
  /// </summary>
  public const int kSameDb = 0;
  public const int kXrefDb = 1;
  public const int kUnrelatedDb = 2;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false when something else,
  /// such as a MemoryTransaction, is responsible for freeing it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLongTransaction(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLongTransaction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLongTransaction obj) {
    // A null wrapper yields a zero handle, so native calls get a null pointer rather than a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper so the native delete cannot
    // run twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose finds swigCMemOwn false
          // and skips it.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLongTransaction(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so later calls pass a null pointer
        // instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, including when the handle was already zero, so the base class
      // releases its own state as well.
      base.Dispose(disposing);
    }
  }
  public static OdDbLongTransaction cast(Teigha.Core.OdRxObject pObj) {
    // Reads the ambient transaction before the native call; whether one is active decides who owns
    // the returned object.
    Teigha.Core.MemoryTransaction tr =  Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbLongTransaction_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbLongTransaction ret = null;
    if (tr != null) 
    {
      // With a transaction, two wrappers share tmpRet. The owning one is handed to the
      // transaction, which frees the native object when it is disposed, so the returned non-owning
      // wrapper must not be used after that.
      tr.AddObject( (global::System.IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransaction), tmpRet, true) );
      ret = (OdDbLongTransaction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransaction), tmpRet, false);
    } else
      ret = (OdDbLongTransaction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransaction), tmpRet, true);
    // Checked only after the wrapper is built, so when the native side failed, a wrapper may
    // already have been created and registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the returned object never
    // deletes it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLongTransaction_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLongTransaction_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership; callers cast it to the
    // concrete type themselves.
    Teigha.Core.OdRxObject ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLongTransaction_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast. Without a current transaction, the caller must dispose
  /// the result to free the new native object.
  /// </summary>
  public static OdDbLongTransaction createObject() {
    Teigha.Core.MemoryTransaction tr =  Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbLongTransaction_createObject();
    OdDbLongTransaction ret = null;
    if (tr != null) 
    {
      tr.AddObject( (global::System.IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransaction), tmpRet, true) );
      ret = (OdDbLongTransaction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransaction), tmpRet, false);
    } else
      ret = (OdDbLongTransaction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransaction), tmpRet, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int type() {
    int ret = TD_DbPINVOKE.OdDbLongTransaction_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId originBlock() {
    // The returned id wrapper owns the native id it is given, which is separate from this
    // transaction object.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLongTransaction_originBlock(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId destinationBlock() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLongTransaction_destinationBlock(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getLongTransactionName() {
    string ret = TD_DbPINVOKE.OdDbLongTransaction_getLongTransactionName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult addToWorkSet(OdDbObjectId ObjectId) {
    // The native int status is cast straight to OdResult, so failures come back as result codes
    // rather than exceptions unless the native side sets a pending exception.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLongTransaction_addToWorkSet(swigCPtr, OdDbObjectId.getCPtr(ObjectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult fadeExclusion(OdDbObjectId ObjectId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLongTransaction_fadeExclusion(swigCPtr, OdDbObjectId.getCPtr(ObjectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult removeFromWorkSet(OdDbObjectId id) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLongTransaction_removeFromWorkSet(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and passes only this object's pointer, returning the native status as an
  /// OdResult.
  /// </summary>
  public Teigha.Core.OdResult syncWorkSet() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLongTransaction_syncWorkSet(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the three overloads calls its own native entry point. The shorter ones leave the
  /// omitted flags to whatever the native side chooses, not to defaults set here.
  /// </summary>
  public OdDbLongTransWorkSetIterator newWorkSetIterator(bool incRemovedObjs, bool incSecondaryObjs) {
    Teigha.Core.MemoryTransaction tr =  Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbLongTransaction_newWorkSetIterator__SWIG_0(swigCPtr, incRemovedObjs, incSecondaryObjs);
    OdDbLongTransWorkSetIterator ret = null;
    if (tr != null) 
    {
      // Iterators follow the same transaction ownership split as createObject, so one taken inside
      // a transaction becomes invalid once that transaction is disposed.
      tr.AddObject( (global::System.IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, true) );
      ret = (OdDbLongTransWorkSetIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, false);
    } else
      ret = (OdDbLongTransWorkSetIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbLongTransWorkSetIterator newWorkSetIterator(bool incRemovedObjs) {
    Teigha.Core.MemoryTransaction tr =  Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbLongTransaction_newWorkSetIterator__SWIG_1(swigCPtr, incRemovedObjs);
    OdDbLongTransWorkSetIterator ret = null;
    if (tr != null) 
    {
      tr.AddObject( (global::System.IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, true) );
      ret = (OdDbLongTransWorkSetIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, false);
    } else
      ret = (OdDbLongTransWorkSetIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbLongTransWorkSetIterator newWorkSetIterator() {
    Teigha.Core.MemoryTransaction tr =  Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbLongTransaction_newWorkSetIterator__SWIG_2(swigCPtr);
    OdDbLongTransWorkSetIterator ret = null;
    if (tr != null) 
    {
      tr.AddObject( (global::System.IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, true) );
      ret = (OdDbLongTransWorkSetIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, false);
    } else
      ret = (OdDbLongTransWorkSetIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLongTransWorkSetIterator), tmpRet, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId originObject(OdDbObjectId workSetId) {
    // workSetId is passed as a native pointer, and the result is wrapped as a new owning
    // OdDbObjectId.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLongTransaction_originObject(swigCPtr, OdDbObjectId.getCPtr(workSetId)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool workSetHas(OdDbObjectId ObjectId, bool getErased) {
    // getErased is passed straight through; the one-argument overload below calls a separate
    // native entry instead of supplying a value from C#.
    bool ret = TD_DbPINVOKE.OdDbLongTransaction_workSetHas__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(ObjectId), getErased);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool workSetHas(OdDbObjectId ObjectId) {
    bool ret = TD_DbPINVOKE.OdDbLongTransaction_workSetHas__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(ObjectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool needsFading(OdDbObjectId ObjectId) {
    bool ret = TD_DbPINVOKE.OdDbLongTransaction_needsFading(swigCPtr, OdDbObjectId.getCPtr(ObjectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbIdMapping activeIdMap() {
    // The id map is wrapped without ownership, so it stays owned on the native side and disposing
    // this wrapper does not free it.
    OdDbIdMapping ret = (OdDbIdMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdMapping), TD_DbPINVOKE.OdDbLongTransaction_activeIdMap(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void applyPartialUndo(OdDbDwgFiler pUndoFiler, Teigha.Core.OdRxClass pClassObj) {
    // A null filer or class reaches native code as a zero pointer through getCPtr.
    TD_DbPINVOKE.OdDbLongTransaction_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pUndoFiler), Teigha.Core.OdRxClass.getCPtr(pClassObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reading fields delegates entirely to native code; the returned OdResult reports failure, and
    // no managed state here changes.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLongTransaction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbLongTransaction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base erase hook so the native long-transaction implementation decides how
  /// erasing and unerasing behave.
  /// </summary>
  public override Teigha.Core.OdResult subErase(bool erasing) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLongTransaction_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so the native class name can be read before any wrapper for
  /// that pointer exists.
  /// </summary>
  protected static string getRealClassName (IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbLongTransaction_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Forwards to type() and returns the same int.
  /// </summary>
  public int vb_type()
  {
     return type();
  }
  /// <summary>
  /// Virtual and forwarding to drawableType(), so a subclass can supply a different value.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
  {
     return drawableType();
  }
}

}
