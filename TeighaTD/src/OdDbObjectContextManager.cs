/*
 * Wraps a native context manager that keeps context collections by name, offering registration,
 * removal and lookup alongside the usual cast, descriptor and query calls. Each method forwards to
 * TD_DbPINVOKE and rethrows any pending native exception before returning. Ownership of objects
 * from cast and createObject depends on the current MemoryTransaction. An open transaction keeps
 * the owning wrapper and hands the caller a non-owning one; otherwise the caller's wrapper owns
 * the native object. A collection is registered under a string name, and that same name is used
 * later to look it up or unregister it.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  using Teigha.Core;

  public class OdDbObjectContextManager : OdRxObject {
    /// <summary>
    /// Handle to the native manager; the base class is given the pointer produced by the upcast
    /// call instead.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbObjectContextManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextManager_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbObjectContextManager obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Ownership is dropped before the native delete and the handle is zeroed after it, so a
      // repeated Dispose skips deletion; the base Dispose still runs each time.
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbObjectContextManager(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static OdDbObjectContextManager cast(OdRxObject pObj) {
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr ptr = TD_DbPINVOKE.OdDbObjectContextManager_cast(OdRxObject.getCPtr(pObj));
        OdDbObjectContextManager ret = null;
        if(mt != null) {
            // The owning wrapper goes to the transaction, which disposes it later; the caller's
            // wrapper over the same pointer does not own it, so disposing it frees nothing.
            mt.AddObject((IDisposable)(OdDbObjectContextManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextManager), ptr, true));
            ret = (OdDbObjectContextManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextManager), ptr, false);
        }
        else
        {
            // With no transaction open, the caller's wrapper owns the native object.
            ret = (OdDbObjectContextManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextManager), ptr, true);
        }
        // The pending-exception check runs only after wrapping, so on failure the already-built
        // wrappers are not returned.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public static OdRxClass desc() {
      // The descriptor wrapper is non-owning, so disposing it leaves the native class descriptor
      // alive.
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObjectContextManager_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObjectContextManager_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbObjectContextManager_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDbObjectContextManager createObject() {
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr ptr = TD_DbPINVOKE.OdDbObjectContextManager_createObject();
        OdDbObjectContextManager ret = null;
        if(mt != null) {
            // Same split as in cast: the transaction holds the owning wrapper for the new manager,
            // and the caller's copy does not own it.
            mt.AddObject((IDisposable)(OdDbObjectContextManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextManager), ptr, true));
            ret = (OdDbObjectContextManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextManager), ptr, false);
        }
        else
        {
            ret = (OdDbObjectContextManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextManager), ptr, true);
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public OdResult registerContextCollection(string collectionName, OdDbObjectContextCollection pCollection) {
      // The native status code is cast straight to OdResult and returned; a failure status is not
      // turned into an exception, so callers must check the result.
      OdResult ret = (OdResult)TD_DbPINVOKE.OdDbObjectContextManager_registerContextCollection(swigCPtr, collectionName, OdDbObjectContextCollection.getCPtr(pCollection));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdResult unregisterContextCollection(string collectionName) {
      // Removal is by name alone, and like registration, its outcome is reported only through the
      // returned OdResult.
      OdResult ret = (OdResult)TD_DbPINVOKE.OdDbObjectContextManager_unregisterContextCollection(swigCPtr, collectionName);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDbObjectContextCollection contextCollection(string collectionName) {
      // The returned collection wrapper does not own the native collection, so disposing it does
      // not delete the collection.
      OdDbObjectContextCollection ret = (OdDbObjectContextCollection)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextCollection), TD_DbPINVOKE.OdDbObjectContextManager_contextCollection(swigCPtr, collectionName), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
      // Takes a raw native pointer rather than a wrapper and returns the class name the native
      // side reports for it.
      string ret = TD_DbPINVOKE.OdDbObjectContextManager_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
