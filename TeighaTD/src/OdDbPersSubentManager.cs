/*
 * Wraps a native persistent-subentity manager object for managed use: creating it, casting to it,
 * reading and writing its DWG and DXF fields, and looking it up through a database. Each wrapper
 * keeps its own HandleRef to the native object beside the upcast pointer held by the OdDbObject
 * base, and the cMemoryOwn flag decides whether Dispose deletes the native side. The factory
 * methods check for an open MemoryTransaction and split ownership depending on whether one exists.
 * Every native call is followed by the SWIG pending-exception check, which rethrows a native error
 * as a managed exception.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPersSubentManager : OdDbObject {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a native call
  /// that uses the handle is running.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// Runs the pointer through the native upcast before the base wrappers store it, then keeps the
  /// original pointer here; with cMemoryOwn true, this wrapper deletes the native object when
  /// disposed.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPersSubentManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPersSubentManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPersSubentManager obj) {
    // A null wrapper becomes a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Under the lock, the ownership flag is cleared before the native delete, so repeated or
          // concurrent disposal deletes at most once; a non-owning wrapper only drops its handle.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPersSubentManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the base class always gets its own disposal.
      base.Dispose(disposing);
    }
  }

  new public static OdDbPersSubentManager cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPersSubentManager_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPersSubentManager ret = null;
    if (mt != null) {
      // With a transaction open, two wrappers share one pointer: the transaction holds the owning
      // one and the caller gets a non-owning one, so disposing the result leaves the native object
      // alive.
      mt.AddObject((OdDbPersSubentManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPersSubentManager), cPtr, true));
      ret = (OdDbPersSubentManager)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPersSubentManager), cPtr, false));
    }
    else 
      ret = (OdDbPersSubentManager)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPersSubentManager), cPtr, true));
    // The check runs after the wrappers are built, so a pending native error becomes a throw
    // instead of a returned value.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership, so disposing the returned OdRxClass never
  /// deletes it.
  /// </summary>
  new public static global::Teigha.Core.OdRxClass desc() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPersSubentManager_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public global::Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPersSubentManager_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  override public Teigha.Core.OdRxObject queryX(global::Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPersSubentManager_queryX(swigCPtr, global::Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and splits ownership by transaction in the same way as cast.
  /// </summary>
  new static public OdDbPersSubentManager createObject( ) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPersSubentManager_createObject();
    OdDbPersSubentManager ret = null;
    if (mt != null) {
      mt.AddObject((OdDbPersSubentManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPersSubentManager), cPtr, true));
      ret = (OdDbPersSubentManager)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPersSubentManager), cPtr, false));
    }
    else 
      ret = (OdDbPersSubentManager)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPersSubentManager), cPtr, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates the native object directly and always owns it, whether or not a transaction is open.
  /// </summary>
  public OdDbPersSubentManager() : this(TD_DbPINVOKE.new_OdDbPersSubentManager__SWIG_1(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  override public Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPersSubentManager_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPersSubentManager_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  override public Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPersSubentManager_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPersSubentManager_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the native array pointer through and returns the native status as an OdResult.
  /// </summary>
  public Teigha.Core.OdResult parseSubentData(SubentDataArray pData) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPersSubentManager_parseSubentData(swigCPtr, SubentDataArray.getCPtr(pData));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint lastStepId() {
    uint ret = TD_DbPINVOKE.OdDbPersSubentManager_lastStepId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdDbObjectId is built with ownership of the native id pointer; a null database
  /// reaches native code as a zero handle.
  /// </summary>
  new static public OdDbObjectId getInstanceFromDatabase(OdDbDatabase pDatabase) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPersSubentManager_getInstanceFromDatabase(OdDbDatabase.getCPtr(pDatabase)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new static public OdDbObjectId createIfItDoesNotExist(OdDbDatabase pDatabase) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPersSubentManager_createIfItDoesNotExist(OdDbDatabase.getCPtr(pDatabase)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPersSubentManager_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType; because it is virtual, a subclass can override this
  /// entry point without changing drawableType.
  /// </summary>
  virtual public global::Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
