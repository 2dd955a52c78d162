/*
 * Wraps a native storage object for revision data of drawing databases. Through it, callers store
 * a database to a digest, retrieve databases by digest, merge revisions, build and apply patches,
 * compare revisions and manage named references. Every method passes its arguments as native
 * handles through TD_DbPINVOKE and then rethrows any exception the native side left pending.
 * Methods that return a new native database or stream share one ownership rule tied to the current
 * MemoryTransaction. Dispose deletes the wrapped pointer only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

public class OdTfStorage : OdRxObject {
  /// <summary>
  /// Native pointer of this object as its own type, kept apart from the base class's copy; it is
  /// reset to IntPtr.Zero on Dispose, which turns later Dispose calls into a pass-through to the
  /// base.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new Object();

  /// <summary>
  /// The base constructor receives the pointer converted by OdTfStorage_SWIGUpcast, while swigCPtr
  /// keeps the unconverted pointer used by every call in this class. cMemoryOwn true makes this
  /// wrapper responsible for deleting the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTfStorage(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdTfStorage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfStorage obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // the managed code failing on a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both delete the native object.
  /// Ownership is cleared before the delete and the handle zeroed after it, so a second call finds
  /// a zero handle and skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfStorage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every call, whether or not this class still held a pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both store overloads wrap the returned digest with ownership true whatever the current
  /// MemoryTransaction, unlike the methods below that return databases or streams.
  /// </summary>
  public OdTfDigest store(OdDbDatabase pDb, OdDbObjectIdArray objectsToSave) {
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfStorage_store__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb), OdDbObjectIdArray.getCPtr(objectsToSave)), true);
    // Native failures are recorded rather than thrown across the boundary; this check turns them
    // into a managed exception once the call has returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTfDigest store(OdDbDatabase pDb) {
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfStorage_store__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With a current transaction, two wrappers are built over the same pointer: an owning one handed
  /// to the transaction and a non-owning one returned. The native database's lifetime then follows
  /// the transaction rather than the returned object. Without a transaction, the returned wrapper
  /// owns it.
  /// </summary>
  public OdDbDatabase retrieve(OdTfDigest sha, bool partial) {
    var memoryManager = MemoryManager.GetMemoryManager();
    MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfStorage_retrieve__SWIG_0(swigCPtr, OdTfDigest.getCPtr(sha), partial);
    OdDbDatabase ret = null;
    if (transaction != null)
    {
        transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true) as OdDbDatabase);
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, false) as OdDbDatabase;
    }
    else
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true) as OdDbDatabase;
    // The check follows the wrapping, so on a pending exception an owning wrapper may already have
    // been added to the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership handling as the two-argument overload; only the native entry point differs.
  /// </summary>
  public OdDbDatabase retrieve(OdTfDigest sha) {
    var memoryManager = MemoryManager.GetMemoryManager();
    MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfStorage_retrieve__SWIG_1(swigCPtr, OdTfDigest.getCPtr(sha));
    OdDbDatabase ret = null;
    if (transaction != null)
    {
        transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true) as OdDbDatabase);
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, false) as OdDbDatabase;
    }
    else
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true) as OdDbDatabase;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSchemePresent(OdTfDigest sha) {
    bool ret = TD_DbPINVOKE.OdTfStorage_isSchemePresent(swigCPtr, OdTfDigest.getCPtr(sha));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned stream follows the same transaction ownership rule as retrieve.
  /// </summary>
  public OdStreamBuf makeSchemePatch(OdTfDigest sha) {
    var memoryManager = MemoryManager.GetMemoryManager();
    MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfStorage_makeSchemePatch(swigCPtr, OdTfDigest.getCPtr(sha));
    OdStreamBuf ret = null;
    if (transaction != null)
    {
        transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, true) as OdStreamBuf);
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, false) as OdStreamBuf;
    }
    else
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, true) as OdStreamBuf;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdTfDigest applySchemePatch(ref OdStreamBuf schemePatch) {
    // A null stream is passed as a zero pointer. schemePatch_AddrPatr keeps the address that went
    // in, so the finally block can tell whether the native call replaced it.
    IntPtr schemePatch_BytePtr = (schemePatch == null) ? IntPtr.Zero : OdStreamBuf.getCPtr(schemePatch).Handle;
    IntPtr schemePatch_AddrPatr = schemePatch_BytePtr;
    try {
        OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfStorage_applySchemePatch(swigCPtr, ref schemePatch_BytePtr), true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    } finally {
        // Runs even if the call throws. A zero pointer afterwards clears the caller's reference,
        // and an unchanged address leaves the caller's wrapper as it was.
        if (schemePatch_BytePtr == IntPtr.Zero) schemePatch = null;
        // Only a new non-zero address gets a fresh wrapper.
        if (schemePatch_BytePtr != IntPtr.Zero && schemePatch_BytePtr != schemePatch_AddrPatr) {
            var memoryManager = MemoryManager.GetMemoryManager();
            MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
            if (transaction != null)
                transaction.AddObject(Helpers.odCreateObjectInternal<OdStreamBuf>(typeof(OdStreamBuf), schemePatch_BytePtr, true) as OdStreamBuf);
            // With a transaction, the transaction receives the owning wrapper and schemePatch gets
            // one with ownership false, since transaction == null is false. Without one,
            // schemePatch itself owns the new stream.
            schemePatch = Helpers.odCreateObjectInternal<OdStreamBuf>(typeof(OdStreamBuf), schemePatch_BytePtr, transaction == null);
        }
    }
  }

  /// <summary>
  /// Returns nothing; apart from a possible pending exception, the call gives no result back to
  /// managed code.
  /// </summary>
  public void dryMerge(OdTfDigest mine, OdTfDigest theirs, OdTfDigest base_, OdTfMergeHandler mergeHandler) {
    TD_DbPINVOKE.OdTfStorage_dryMerge__SWIG_0(swigCPtr, OdTfDigest.getCPtr(mine), OdTfDigest.getCPtr(theirs), OdTfDigest.getCPtr(base_), OdTfMergeHandler.getCPtr(mergeHandler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a database in place of the mine digest and goes to a separate native entry point.
  /// </summary>
  public void dryMerge(OdDbDatabase pDb, OdTfDigest theirs, OdTfDigest base_, OdTfMergeHandler mergeHandler) {
    TD_DbPINVOKE.OdTfStorage_dryMerge__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb), OdTfDigest.getCPtr(theirs), OdTfDigest.getCPtr(base_), OdTfMergeHandler.getCPtr(mergeHandler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The merged database follows the same transaction ownership rule as retrieve.
  /// </summary>
  public OdDbDatabase merge(OdTfDigest mine, OdTfDigest theirs, OdTfDigest base_, OdTfMergeHandler mergeHandler) {
    var memoryManager = MemoryManager.GetMemoryManager();
    MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfStorage_merge__SWIG_0(swigCPtr, OdTfDigest.getCPtr(mine), OdTfDigest.getCPtr(theirs), OdTfDigest.getCPtr(base_), OdTfMergeHandler.getCPtr(mergeHandler));
    OdDbDatabase ret = null;
    if (transaction != null)
    {
        transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true) as OdDbDatabase);
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, false) as OdDbDatabase;
    }
    else
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true) as OdDbDatabase;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload working on pDb instead of a mine digest; it has no return value, unlike the digest
  /// overload.
  /// </summary>
  public void merge(OdDbDatabase pDb, OdTfDigest theirs, OdTfDigest base_, OdTfMergeHandler mergeHandler) {
    TD_DbPINVOKE.OdTfStorage_merge__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb), OdTfDigest.getCPtr(theirs), OdTfDigest.getCPtr(base_), OdTfMergeHandler.getCPtr(mergeHandler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Source and target digest arrays and the refs map are passed as handles; the resulting stream
  /// follows the transaction ownership rule.
  /// </summary>
  public OdStreamBuf makePatch(OdTfDigestArray from, OdTfDigestArray to, OdTfDigestMap refs) {
    var memoryManager = MemoryManager.GetMemoryManager();
    MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfStorage_makePatch__SWIG_0(swigCPtr, OdTfDigestArray.getCPtr(from), OdTfDigestArray.getCPtr(to), OdTfDigestMap.getCPtr(refs));
    OdStreamBuf ret = null;
    if (transaction != null)
    {
        transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, true) as OdStreamBuf);
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, false) as OdStreamBuf;
    }
    else
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, true) as OdStreamBuf;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without refs, this overload calls its own native entry point rather than passing a null map.
  /// </summary>
  public OdStreamBuf makePatch(OdTfDigestArray from, OdTfDigestArray to) {
    var memoryManager = MemoryManager.GetMemoryManager();
    MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfStorage_makePatch__SWIG_1(swigCPtr, OdTfDigestArray.getCPtr(from), OdTfDigestArray.getCPtr(to));
    OdStreamBuf ret = null;
    if (transaction != null)
    {
        transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, true) as OdStreamBuf);
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, false) as OdStreamBuf;
    }
    else
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, true) as OdStreamBuf;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The stream is passed by handle only; no wrapper is created or released here, so s stays owned
  /// by the caller.
  /// </summary>
  public void applyPatch(OdStreamBuf s, OdTfDigestArray roots, OdTfDigestMap refs) {
    TD_DbPINVOKE.OdTfStorage_applyPatch(swigCPtr, OdStreamBuf.getCPtr(s), OdTfDigestArray.getCPtr(roots), OdTfDigestMap.getCPtr(refs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getRevisionDifference(OdTfDigest newRevision, OdTfDigest oldRevision, out ChangeList result) {
    // result is assigned directly by the marshaled native call, before the pending-exception check
    // runs.
    TD_DbPINVOKE.OdTfStorage_getRevisionDifference__SWIG_0(swigCPtr, OdTfDigest.getCPtr(newRevision), OdTfDigest.getCPtr(oldRevision), out result);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getRevisionDifference(OdDbDatabase pDb, OdTfDigest revision, out ChangeList result) {
    // Compares pDb with a stored revision instead of two digests.
    TD_DbPINVOKE.OdTfStorage_getRevisionDifference__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb), OdTfDigest.getCPtr(revision), out result);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned stream follows the same transaction ownership rule as retrieve.
  /// </summary>
  public OdStreamBuf getStorageStream() {
    var memoryManager = MemoryManager.GetMemoryManager();
    MemoryTransaction transaction = memoryManager.GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfStorage_getStorageStream(swigCPtr);
    OdStreamBuf ret = null;
    if (transaction != null)
    {
        transaction.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, true) as OdStreamBuf);
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, false) as OdStreamBuf;
    }
    else
        ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), cPtr, true) as OdStreamBuf;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReference(string refName, OdTfDigest sha) {
    // refName is marshaled as a string alongside the digest handle.
    TD_DbPINVOKE.OdTfStorage_setReference__SWIG_0(swigCPtr, refName, OdTfDigest.getCPtr(sha));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setReference(OdTfDigestMap branches) {
    // Sets references from a whole map in one native call.
    TD_DbPINVOKE.OdTfStorage_setReference__SWIG_1(swigCPtr, OdTfDigestMap.getCPtr(branches));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes straight from the native call; sha is passed as a handle to a digest the caller
  /// already holds.
  /// </summary>
  public bool getReference(string refName, OdTfDigest sha) {
    bool ret = TD_DbPINVOKE.OdTfStorage_getReference(swigCPtr, refName, OdTfDigest.getCPtr(sha));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// refs is passed as a handle to an existing map; the method itself returns nothing.
  /// </summary>
  public void getReferences(OdTfDigestMap refs) {
    TD_DbPINVOKE.OdTfStorage_getReferences(swigCPtr, OdTfDigestMap.getCPtr(refs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared static new, hiding the base class's version; it works from a raw pointer, so it needs
  /// no wrapper instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdTfStorage_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
