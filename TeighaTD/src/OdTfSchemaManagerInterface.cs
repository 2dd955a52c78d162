using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdTfSchemaManagerInterface : OdRxObject {
  /// <summary>
  /// Pointer as passed in; the base class keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTfSchemaManagerInterface(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdTfSchemaManagerInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef prevents collection of the wrapper while a native call still uses the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTfSchemaManagerInterface obj) {
    // Null becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Serializes disposal so the native object is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so repeated Dispose calls skip it.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTfSchemaManagerInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdTfSchemaManagerInterface cast(OdRxObject pObj) {
    // A current transaction receives the owning wrapper and the caller gets a non-owning one. With
    // none, the caller's wrapper owns the object.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfSchemaManagerInterface_cast(OdRxObject.getCPtr(pObj));
    OdTfSchemaManagerInterface ret = null;
    if(mt != null){
      mt.AddObject((OdTfSchemaManagerInterface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManagerInterface), cPtr, true));
      ret = (OdTfSchemaManagerInterface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManagerInterface), cPtr, false);
    }
    else
      ret = (OdTfSchemaManagerInterface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManagerInterface), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdTfSchemaManagerInterface_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Non-owning wrapper: the descriptor is never deleted through it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdTfSchemaManagerInterface_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdTfSchemaManagerInterface_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdTfSchemaManagerInterface createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdTfSchemaManagerInterface_createObject();
    OdTfSchemaManagerInterface ret = null;
    if(mt != null){
      mt.AddObject((OdTfSchemaManagerInterface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManagerInterface), cPtr, true));
      ret = (OdTfSchemaManagerInterface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManagerInterface), cPtr, false);
    }
    else
      ret = (OdTfSchemaManagerInterface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdTfSchemaManagerInterface), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pending-error check runs after the call, so a native failure surfaces as an exception
  /// here.
  /// </summary>
  public virtual void convertSchema(string schemeName) {
    TD_DbPINVOKE.OdTfSchemaManagerInterface_convertSchema(swigCPtr, schemeName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is the native call's return value, passed through unchanged.
  /// </summary>
  public virtual bool registerSchema(string schemeName) {
    bool ret = TD_DbPINVOKE.OdTfSchemaManagerInterface_registerSchema__SWIG_0(swigCPtr, schemeName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The save type crosses the boundary as its integer value, so enum member values must match the
  /// native ones.
  /// </summary>
  public virtual bool registerSchema(string schemaName, Teigha.Core.OdTf_SaveType fileType) {
    bool ret = TD_DbPINVOKE.OdTfSchemaManagerInterface_registerSchema__SWIG_1(swigCPtr, schemaName, (int)fileType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any native error is rethrown after the call returns.
  /// </summary>
  public virtual void unloadSchema(string schemeName) {
    TD_DbPINVOKE.OdTfSchemaManagerInterface_unloadSchema(swigCPtr, schemeName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Static and takes a raw pointer, so it can be used without any wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdTfSchemaManagerInterface_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
