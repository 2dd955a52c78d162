using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdVLObject : OdRxObject {
  /// <summary>
  /// Pointer as passed in; the base class receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdVLObject(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdVLObject_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps the wrapper alive during native calls that take this handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdVLObject obj) {
    // A null wrapper yields a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes disposal so the native delete happens at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting, so a repeat call cannot free the object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdVLObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdVLObject cast(OdRxObject pObj) {
    // With a transaction, the owning wrapper is registered there and a non-owning one is returned.
    // Otherwise the returned wrapper owns the object.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdVLObject_cast(OdRxObject.getCPtr(pObj));
    OdVLObject ret = null;
    if(mt != null){
      mt.AddObject((OdVLObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdVLObject), cPtr, true));
      ret = (OdVLObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdVLObject), cPtr, false);
    }
    else
      ret = (OdVLObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdVLObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdVLObject_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // The descriptor is wrapped without ownership and never deleted through this wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdVLObject_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdVLObject_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdVLObject createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdVLObject_createObject();
    OdVLObject ret = null;
    if(mt != null){
      mt.AddObject((OdVLObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdVLObject), cPtr, true));
      ret = (OdVLObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdVLObject), cPtr, false);
    }
    else
      ret = (OdVLObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdVLObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static and keyed by a raw pointer; no wrapper is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdVLObject_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
