using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdGsLayoutHelper : OdRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer while this wrapper keeps the pointer as passed; the inherited
  /// ownership flag decides whether either is deleted.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdGsLayoutHelper(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdGsLayoutHelper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdGsLayoutHelper obj) {
    // A null wrapper maps to a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock, and the flag cleared before the delete, stop a second call from deleting the native
  /// object again; the base then releases its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdGsLayoutHelper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdGsLayoutHelper cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdGsLayoutHelper_cast(OdRxObject.getCPtr(pObj));
    OdGsLayoutHelper ret = null;
    // With a memory transaction open, the transaction holds the owning wrapper and the caller gets
    // a non-owning one over the same pointer, so disposing the result does not delete the native
    // object.
    if(mt != null){
      mt.AddObject((OdGsLayoutHelper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsLayoutHelper), cPtr, true));
      ret = (OdGsLayoutHelper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsLayoutHelper), cPtr, false);
    }
    else
      ret = (OdGsLayoutHelper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsLayoutHelper), cPtr, true);
    // Native errors are recorded during the call and rethrown here on the managed side.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Wrapped without ownership, so disposing the returned descriptor leaves the native class in
    // place.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdGsLayoutHelper_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdGsLayoutHelper_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdGsLayoutHelper_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdGsLayoutHelper createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdGsLayoutHelper_createObject();
    OdGsLayoutHelper ret = null;
    if(mt != null){
      mt.AddObject((OdGsLayoutHelper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsLayoutHelper), cPtr, true));
      ret = (OdGsLayoutHelper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsLayoutHelper), cPtr, false);
    }
    else
      ret = (OdGsLayoutHelper)Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsLayoutHelper), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdRxDictionary properties() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdGsLayoutHelper_properties(swigCPtr);
    OdRxDictionary ret = null;
    if(mt != null){
      mt.AddObject((OdRxDictionary)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxDictionary), cPtr, true));
      ret = (OdRxDictionary)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxDictionary), cPtr, false);
    }
    else
      ret = (OdRxDictionary)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxDictionary), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdGsLayoutHelper_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
