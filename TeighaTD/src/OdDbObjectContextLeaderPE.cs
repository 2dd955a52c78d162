/*
 * Wraps a native leader context protocol-extension object in a managed class so it can be cast,
 * created, queried for its class and asked to build per-context data. Every native call goes
 * through TD_DbPINVOKE, and any pending native exception is rethrown before the result is
 * returned. The factory-style methods cast, createObject and createContextData set ownership from
 * the current MemoryTransaction. With a transaction open, an owning wrapper goes to the
 * transaction and the caller gets a non-owning wrapper over the same pointer. Otherwise the
 * caller's wrapper owns the pointer. Dispose releases the native object at most once and then
 * zeroes the handle.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  using Teigha.Core;

  public class OdDbObjectContextLeaderPE : OdDbObjectContextPE {
    /// <summary>
    /// Handle to the native object as this derived type; the base class is given the pointer
    /// returned by the upcast call instead.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbObjectContextLeaderPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextLeaderPE_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbObjectContextLeaderPE obj) {
      // A null wrapper maps to a zero handle, so the native side receives a null pointer instead
      // of the call failing on a null reference here.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      // Ownership is cleared before the delete call and the handle is zeroed afterwards, so a
      // second Dispose finds a zero handle and skips deletion; the base Dispose runs in every
      // case.
      lock (this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbObjectContextLeaderPE(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    public static OdDbObjectContextLeaderPE cast(OdRxObject pObj) {
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr ptr = TD_DbPINVOKE.OdDbObjectContextLeaderPE_cast(OdRxObject.getCPtr(pObj));
        OdDbObjectContextLeaderPE ret = null;
        if(mt != null) {
            // The owning wrapper is registered with the transaction for later disposal, and the
            // caller receives a non-owning wrapper over the same pointer, so disposing the
            // returned object does not free the native one.
            mt.AddObject((IDisposable)(OdDbObjectContextLeaderPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextLeaderPE), ptr, true));
            ret = (OdDbObjectContextLeaderPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextLeaderPE), ptr, false);
        }
        else
        {
            // With no transaction, the returned wrapper owns the pointer and must be disposed to
            // release it.
            ret = (OdDbObjectContextLeaderPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextLeaderPE), ptr, true);
        }
        // This check runs after the wrappers are built, so on a native failure they are created
        // but never returned.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public static OdRxClass desc() {
      // Class descriptors are wrapped without ownership, so disposing the result never deletes the
      // native descriptor.
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObjectContextLeaderPE_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObjectContextLeaderPE_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // The protocol object comes back as a non-owning base OdRxObject wrapper; callers cast it to
      // the type they asked for.
      OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbObjectContextLeaderPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdDbObjectContextLeaderPE createObject() {
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr ptr = TD_DbPINVOKE.OdDbObjectContextLeaderPE_createObject();
        OdDbObjectContextLeaderPE ret = null;
        if(mt != null) {
            mt.AddObject((IDisposable)(OdDbObjectContextLeaderPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextLeaderPE), ptr, true));
            ret = (OdDbObjectContextLeaderPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextLeaderPE), ptr, false);
        }
        else
        {
            ret = (OdDbObjectContextLeaderPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextLeaderPE), ptr, true);
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
        MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        // The object and both contexts are passed as native pointers, and the new context data
        // follows the same transaction ownership rule as cast.
        IntPtr ptr = TD_DbPINVOKE.OdDbObjectContextLeaderPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
        OdDbObjectContextData ret = null;
        if(mt != null) {
            mt.AddObject((IDisposable)(OdDbObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), ptr, true));
            ret = (OdDbObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), ptr, false);
        }
        else
        {
            ret = (OdDbObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), ptr, true);
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

    protected static string getRealClassName(IntPtr ptr) {
      // Takes a raw native pointer rather than a wrapper and returns the class name reported by
      // the native side.
      string ret = TD_DbPINVOKE.OdDbObjectContextLeaderPE_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }
}
