/*
 * Wraps a native repository object so managed code can create it over a stream, initialise it,
 * record database states as commits, restore databases from commits or branch names, build patches
 * between sets of commits, and read or write commit metadata. Each method hands its arguments to
 * the native side as raw handles through TD_DbPINVOKE. It then wraps the returned pointer and
 * rethrows any error the native call queued. Methods that return reference-counted objects consult
 * the current MemoryTransaction, which decides whether the caller's wrapper or the transaction
 * releases the native object. Dispose releases the repository itself, but only if this wrapper
 * owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

/// <summary>
/// Everything here acts on the native object behind swigCPtr, so no method may be called after
/// Dispose has zeroed it.
/// </summary>
public class OdTfRepository : OdTfStorage {
  /// <summary>
  /// Native pointer to the repository as this type; Dispose replaces it with a zero handle, and
  /// that zero handle is how later Dispose calls see the work is already done.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class is handed the pointer converted to its own native type, while this class keeps
  /// the unconverted pointer for its own calls; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTfRepository(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdTfRepository_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so passing null to any native call here sends a null
  /// pointer rather than throwing in managed code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfRepository obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two threads disposing at once cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose cannot delete the
        // same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfRepository(swigCPtr);
        }
      // The handle is zeroed even when this wrapper never owned the object, so later calls pass a
      // null pointer instead of a stale one.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock so the base class releases its own view of the object in the same
      // critical section.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Hides the base factory so the result is typed as a repository; both arguments go to native
  /// code as handles, and null ones arrive as null pointers.
  /// </summary>
  public new static OdTfRepository createObject(OdStreamBuf pStream, OdDbHostAppServices pHostApp) {
    OdTfRepository ret;
    // The transaction is read before the native call so that the new object can be attached to it
    // once created.
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_createObject(OdStreamBuf.getCPtr(pStream), OdDbHostAppServices.getCPtr(pHostApp));
    // With a transaction active, two wrappers are made: an owning one that the transaction keeps
    // and disposes later, and a non-owning one returned to the caller, so disposing the returned
    // object does not free the native repository. Without a transaction, the caller gets the only
    // wrapper and owns it.
    if (tr != null) { tr.AddObject( (OdTfRepository)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfRepository), ptr, true) ); ret = (OdTfRepository)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfRepository), ptr, false);}
    else ret = (OdTfRepository)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfRepository), ptr, true);

    // Native errors are not thrown across the boundary but recorded as pending; this check turns
    // them into a managed exception before the result is used.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight through; the repository's other calls act on the native object this
  /// sets up.
  /// </summary>
  public void init(bool isNewStorage) {
    TD_DbPINVOKE.OdTfRepository_init(swigCPtr, isNewStorage);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the new commit's digest as a wrapper that owns its native copy; parents, the
  /// annotation and the object ids are passed by handle, so a null array reaches the native side as
  /// a null pointer.
  /// </summary>
  public OdTfDigest commit(OdDbDatabase pDb, OdTfDigestArray parents, OdTfCommitAnnotation message, OdDbObjectIdArray objectsToSave) {
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfRepository_commit__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb), OdTfDigestArray.getCPtr(parents), OdTfCommitAnnotation.getCPtr(message), OdDbObjectIdArray.getCPtr(objectsToSave)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the four-argument commit without objectsToSave, calling a separate native entry point.
  /// </summary>
  public OdTfDigest commit(OdDbDatabase pDb, OdTfDigestArray parents, OdTfCommitAnnotation message) {
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfRepository_commit__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb), OdTfDigestArray.getCPtr(parents), OdTfCommitAnnotation.getCPtr(message)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only the database and parents; no annotation or object list is sent.
  /// </summary>
  public OdTfDigest commit(OdDbDatabase pDb, OdTfDigestArray parents) {
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfRepository_commit__SWIG_2(swigCPtr, OdDbDatabase.getCPtr(pDb), OdTfDigestArray.getCPtr(parents)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The branch name is marshalled as a string, and the returned digest is owned by the new
  /// wrapper.
  /// </summary>
  public OdTfDigest import(OdDbDatabase pDb, string localbranch) {
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfRepository_import(swigCPtr, OdDbDatabase.getCPtr(pDb), localbranch), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a database through the same transaction-aware wrapping as createObject, so within a
  /// transaction the caller's database wrapper does not own the native database.
  /// </summary>
  public OdDbDatabase checkout(OdTfDigest sha, string localBranch, bool partial) {
    OdDbDatabase ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_checkout__SWIG_0(swigCPtr, OdTfDigest.getCPtr(sha), localBranch, partial);
    if (tr != null) { tr.AddObject( (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true) ); ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, false);}
    else ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the digest checkout without the partial flag.
  /// </summary>
  public OdDbDatabase checkout(OdTfDigest sha, string localBranch) {
    OdDbDatabase ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_checkout__SWIG_1(swigCPtr, OdTfDigest.getCPtr(sha), localBranch);
    if (tr != null) { tr.AddObject( (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true) ); ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, false);}
    else ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Identifies the commit by a reference string instead of a digest; ownership follows the
  /// transaction rule.
  /// </summary>
  public OdDbDatabase checkout(string reference, string localBranch, bool partial) {
    OdDbDatabase ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_checkout__SWIG_2(swigCPtr, reference, localBranch, partial);
    if (tr != null) { tr.AddObject( (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true) ); ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, false);}
    else ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbDatabase checkout(string reference, string localBranch) {
    OdDbDatabase ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_checkout__SWIG_3(swigCPtr, reference, localBranch);
    if (tr != null) { tr.AddObject( (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true) ); ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, false);}
    else ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a branch name and the partial flag; no commit digest or reference is given.
  /// </summary>
  public OdDbDatabase checkout(string branch, bool partial) {
    OdDbDatabase ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_checkout__SWIG_4(swigCPtr, branch, partial);
    if (tr != null) { tr.AddObject( (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true) ); ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, false);}
    else ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Branch name only, using the same transaction-aware wrapping of the returned database.
  /// </summary>
  public OdDbDatabase checkout(string branch) {
    OdDbDatabase ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_checkout__SWIG_5(swigCPtr, branch);
    if (tr != null) { tr.AddObject( (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true) ); ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, false);}
    else ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// from and to are digest arrays and refs is a digest map; the resulting stream is wrapped under
  /// the transaction rule, so within a transaction it is released when the transaction ends.
  /// </summary>
  public OdStreamBuf makePatch(OdTfDigestArray from, OdTfDigestArray to, OdTfDigestMap refs) {
    OdStreamBuf ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_makePatch__SWIG_0(swigCPtr, OdTfDigestArray.getCPtr(from), OdTfDigestArray.getCPtr(to), OdTfDigestMap.getCPtr(refs));
    if (tr != null) { tr.AddObject( (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, true) ); ret = (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, false);}
    else ret = (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as above without the refs map.
  /// </summary>
  public OdStreamBuf makePatch(OdTfDigestArray from, OdTfDigestArray to) {
    OdStreamBuf ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_makePatch__SWIG_1(swigCPtr, OdTfDigestArray.getCPtr(from), OdTfDigestArray.getCPtr(to));
    if (tr != null) { tr.AddObject( (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, true) ); ret = (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, false);}
    else ret = (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Variant whose target is a single digest instead of an array.
  /// </summary>
  public OdStreamBuf makePatch(OdTfDigestArray from, OdTfDigest to, OdTfDigestMap refs) {
    OdStreamBuf ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_makePatch__SWIG_2(swigCPtr, OdTfDigestArray.getCPtr(from), OdTfDigest.getCPtr(to), OdTfDigestMap.getCPtr(refs));
    if (tr != null) { tr.AddObject( (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, true) ); ret = (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, false);}
    else ret = (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Single target digest, no refs map.
  /// </summary>
  public OdStreamBuf makePatch(OdTfDigestArray from, OdTfDigest to) {
    OdStreamBuf ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfRepository_makePatch__SWIG_3(swigCPtr, OdTfDigestArray.getCPtr(from), OdTfDigest.getCPtr(to));
    if (tr != null) { tr.AddObject( (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, true) ); ret = (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, false);}
    else ret = (OdStreamBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdStreamBuf), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned commit info owns its native copy and frees it on dispose.
  /// </summary>
  public OdTfCommitInfo getCommitInfo(OdTfDigest sha) {
    OdTfCommitInfo ret = new OdTfCommitInfo(TD_DbPINVOKE.OdTfRepository_getCommitInfo(swigCPtr, OdTfDigest.getCPtr(sha)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the info on the native side and returns the digest it produces, owned by the returned
  /// wrapper.
  /// </summary>
  public OdTfDigest writeCommitInfo(OdTfCommitInfo commitInfo) {
    OdTfDigest ret = new OdTfDigest(TD_DbPINVOKE.OdTfRepository_writeCommitInfo(swigCPtr, OdTfCommitInfo.getCPtr(commitInfo)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hiding the base version, so it reports the native class name for a raw pointer
  /// without first creating a wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdTfRepository_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
