/*
 * Wraps a native schema manager: it can be created or cast from a generic object, given host app
 * services, and then used to register, convert and unload schemas by name and to list registered
 * ones. Object lifetime follows the same rules as the repository wrapper: each method sends
 * handles through TD_DbPINVOKE and rethrows queued native errors after the call. Objects it
 * creates or casts are tied to the current MemoryTransaction when one exists, while class
 * descriptors are wrapped without ownership.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdTfSchemaManager : OdTfSchemaManagerInterface {
  /// <summary>
  /// Native pointer for this type; a zero handle marks the wrapper as disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdTfSchemaManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdTfSchemaManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfSchemaManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Same locked pattern as the repository: delete only when owned, clear the flag first, zero the
  /// handle, then let the base release its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfSchemaManager(swigCPtr);
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Casts on the native side and wraps the result under the transaction rule; a null pObj is sent
  /// as a null pointer.
  /// </summary>
  public static new OdTfSchemaManager cast(OdRxObject pObj) {
    OdTfSchemaManager ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfSchemaManager_cast(OdRxObject.getCPtr(pObj));
    if (tr != null) { tr.AddObject( (OdTfSchemaManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManager), ptr, true) ); ret = (OdTfSchemaManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManager), ptr, false);}
    else ret = (OdTfSchemaManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManager), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor is wrapped with ownership off, so disposing it never deletes the native class
  /// description.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdTfSchemaManager_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like desc, but per instance; the returned descriptor is not owned.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdTfSchemaManager_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned protocol object is not owned by its wrapper, so disposing it leaves the native
  /// object alive.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdTfSchemaManager_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native manager; within a transaction the caller's wrapper does not own it, and
  /// the transaction releases it.
  /// </summary>
  public static OdTfSchemaManager createObject() {
    OdTfSchemaManager ret;
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr;
    ptr = TD_DbPINVOKE.OdTfSchemaManager_createObject();
    if (tr != null) { tr.AddObject( (OdTfSchemaManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManager), ptr, true) ); ret = (OdTfSchemaManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManager), ptr, false);}
    else ret = (OdTfSchemaManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManager), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool registerSchema(string schemeName) {
    bool ret = TD_DbPINVOKE.OdTfSchemaManager_registerSchema__SWIG_0(swigCPtr, schemeName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to its integer value for the native call, so the managed and native enum
  /// values must line up.
  /// </summary>
  public override bool registerSchema(string schemaName, Teigha.Core.OdTf_SaveType fileType) {
    bool ret = TD_DbPINVOKE.OdTfSchemaManager_registerSchema__SWIG_1(swigCPtr, schemaName, (int)fileType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing; a native failure surfaces only as the pending exception rethrown below.
  /// </summary>
  public override void convertSchema(string schemeName) {
    TD_DbPINVOKE.OdTfSchemaManager_convertSchema(swigCPtr, schemeName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The services object is sent by handle; a null argument reaches the native side as a null
  /// pointer.
  /// </summary>
  public void setAppServices(OdDbHostAppServices pHostAppServices) {
    TD_DbPINVOKE.OdTfSchemaManager_setAppServices(swigCPtr, OdDbHostAppServices.getCPtr(pHostAppServices));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void unloadSchema(string schemeName) {
    TD_DbPINVOKE.OdTfSchemaManager_unloadSchema(swigCPtr, schemeName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns void, so results come back only through the native array behind setNames, which the
  /// caller must supply.
  /// </summary>
  public void getNamesRegisteredSchemes(OdStringArray setNames) {
    TD_DbPINVOKE.OdTfSchemaManager_getNamesRegisteredSchemes(swigCPtr, OdStringArray.getCPtr(setNames));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup of the native class name for a raw pointer, hiding the base version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdTfSchemaManager_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
