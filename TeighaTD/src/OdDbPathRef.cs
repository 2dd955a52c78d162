/*
 * Wraps a native path reference object in a managed class. Each call goes through TD_DbPINVOKE
 * with the stored native pointer, and after the native call returns, any exception the native side
 * left pending is rethrown. The factory methods cast, createObject and createEntity decide who
 * owns the returned wrapper by checking whether a MemoryManager transaction is open. The query
 * methods desc, isA, queryX and Assign return wrappers that do not own their native objects.
 * Dispose deletes the native object only when this wrapper owns it, so the ownership flag given at
 * construction decides who frees the memory.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPathRef : OdRxObjectImpl_OdDbGeomRef {
  /// <summary>
  /// The raw handle used for this class's own native calls. The base class gets the upcast pointer
  /// instead. Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPathRef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPathRef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPathRef obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two threads from running the delete branch for the same object
    // at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so this wrapper never tries to
          // delete the object a second time.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPathRef(swigCPtr);
        }
        // With the handle zeroed, later Dispose calls skip native cleanup, but base.Dispose still
        // runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbPathRef cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbPathRef_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPathRef retObj = null;
    // With an open transaction, the transaction receives an owning wrapper, and the caller gets a
    // second, non-owning wrapper over the same pointer. Disposing the returned object therefore
    // leaves the native object alone. Without a transaction, the caller's wrapper owns the object.
    if (mt != null)
    { 
      mt.AddObject(retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPathRef), ret, true) as OdDbPathRef);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPathRef), ret, false) as OdDbPathRef;
    }
    else
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPathRef), ret, true) as OdDbPathRef;
    // The pending-exception check runs after wrapping. By the time it throws, a wrapper may
    // already exist and be registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Class descriptors are wrapped with ownership set to false, so disposing the result never
    // deletes the native descriptor.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPathRef_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPathRef_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol class goes to native code as a handle, and getCPtr turns a null protocolClass
    // into a zero handle. The result is a non-owning OdRxObject wrapper.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPathRef_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbPathRef createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbPathRef_createObject();
    OdDbPathRef retObj = null;
    // Uses the same ownership split as cast: the transaction holds the owning wrapper and the
    // caller receives a non-owning one.
    if (mt != null)
    { 
      mt.AddObject(retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPathRef), ret, true) as OdDbPathRef);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPathRef), ret, false) as OdDbPathRef;
    }
    else
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPathRef), ret, true) as OdDbPathRef;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public OdDbPathRef Assign(OdDbPathRef arg0) {
    // The pointer returned by the native assignment is wrapped without ownership, so disposing the
    // result does not delete that native object.
    OdDbPathRef ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPathRef), TD_DbPINVOKE.OdDbPathRef_Assign(swigCPtr, OdDbPathRef.getCPtr(arg0)), false) as OdDbPathRef;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void copyFrom(Teigha.Core.OdRxObject src) {
    TD_DbPINVOKE.OdDbPathRef_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(src));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    TD_DbPINVOKE.OdDbPathRef_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isValid() {
    bool ret = TD_DbPINVOKE.OdDbPathRef_isValid(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isEmpty() {
    bool ret = TD_DbPINVOKE.OdDbPathRef_isEmpty(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult getEntityArray(OdDbEntityArray entities, bool concatenate) {
    // entities is passed by native handle, and concatenate is forwarded unchanged. The native
    // status arrives as an int and is cast straight to OdResult with no range check.
    int ret = TD_DbPINVOKE.OdDbPathRef_getEntityArray(swigCPtr, OdDbEntityArray.getCPtr(entities), concatenate);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public bool isEqualTo(Teigha.Core.OdGeCurve3d pOther) {
    bool ret = TD_DbPINVOKE.OdDbPathRef_isEqualTo(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(pOther));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isReferencePath() {
    bool ret = TD_DbPINVOKE.OdDbPathRef_isReferencePath(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbEntity createEntity() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbPathRef_createEntity(swigCPtr);
    OdDbEntity retObj = null;
    // Follows the same transaction rule as cast, except the new native entity is wrapped as
    // OdDbEntity rather than OdDbPathRef.
    if (mt != null)
    { 
      mt.AddObject(retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), ret, true) as OdDbEntity);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), ret, false) as OdDbEntity;
    }
    else
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), ret, true) as OdDbEntity;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public virtual Teigha.Core.OdResult evaluateAndCacheGeometry() {
    // The native int status is cast directly to OdResult, so any code the native side returns
    // reaches the caller unchanged.
    int ret = TD_DbPINVOKE.OdDbPathRef_evaluateAndCacheGeometry(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can be called with only a native pointer and no
    // wrapper instance.
    string ret = TD_DbPINVOKE.OdDbPathRef_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
