/*
 * Exposes a native object-context protocol extension to managed code, letting callers create or
 * cast to it, read its runtime class, build context data for a database object, and add or remove
 * a context on that object. Every member passes the wrapped handle and argument handles to a
 * TD_DbPINVOKE entry point, then rethrows any native exception left pending by that call. Newly
 * obtained native objects are owned either by the current memory transaction or, when none is
 * active, by the returned wrapper; descriptor and query results are never owned. Context add and
 * remove report their outcome as an OdResult.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbObjectContextTextPE : OdDbObjectContextPE {
  /// <summary>
  /// Hides the base field and keeps the pointer as received, while the base holds the upcast
  /// pointer from the constructor.
  /// </summary>
  private new HandleRef swigCPtr;
  private new object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextTextPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextTextPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextTextPE obj) {
    // A null wrapper yields a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops concurrent Dispose calls from each deleting the same native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means this wrapper frees the native object at
          // most once.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextTextPE(swigCPtr);
        }
        // After this, getCPtr returns a zero handle and a second Dispose skips the delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, even when this level had already released its handle.
      base.Dispose(disposing);
    }
  }

  public static OdDbObjectContextTextPE cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextTextPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbObjectContextTextPE ret = null;
    if(mt != null) {
      // With an active transaction, the transaction receives the owning wrapper and the caller
      // gets a non-owning one over the same pointer; with no transaction, the returned wrapper
      // owns it.
      mt.AddObject(((OdDbObjectContextTextPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextTextPE), cPtr, true)));
      ret = ((OdDbObjectContextTextPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextTextPE), cPtr, false));
    }
    else {
      ret = ((OdDbObjectContextTextPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextTextPE), cPtr, true));
    }
    // Pending native errors are turned into a managed exception only after the wrappers exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor is wrapped without ownership, so disposing it leaves the native class intact.
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextTextPE_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextTextPE_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Returned untyped and unowned; the caller casts it to the requested protocol.
    Teigha.Core.OdRxObject ret = ((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextTextPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextTextPE createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextTextPE_createObject();
    OdDbObjectContextTextPE ret = null;
    if(mt != null) {
      mt.AddObject(((OdDbObjectContextTextPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextTextPE), cPtr, true)));
      ret = ((OdDbObjectContextTextPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextTextPE), cPtr, false));
    }
    else {
      ret = ((OdDbObjectContextTextPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextTextPE), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Same ownership split as cast: transaction-owned when one is active, otherwise owned by the
    // returned wrapper.
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextTextPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
    OdDbObjectContextData ret = null;
    if(mt != null) {
      mt.AddObject(((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true)));
      ret = ((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, false));
    }
    else {
      ret = ((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult addContext(OdDbObject pObject, OdDbObjectContext ctx) {
    // The native status comes back as an int and is converted to OdResult, so failures are
    // reported as a result code rather than thrown, unless a native exception is pending.
    int ret = TD_DbPINVOKE.OdDbObjectContextTextPE_addContext(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectContext.getCPtr(ctx));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult removeContext(OdDbObject arg0, OdDbObjectContext arg1) {
    // Like addContext, the outcome is a status code converted from the native int.
    int ret = TD_DbPINVOKE.OdDbObjectContextTextPE_removeContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Hides the base static; it needs only a raw pointer, so it can run before any wrapper exists.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbObjectContextTextPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
