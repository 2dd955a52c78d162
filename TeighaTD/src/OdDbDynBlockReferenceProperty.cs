using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbDynBlockReferenceProperty : OdRxObject {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDynBlockReferenceProperty(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDynBlockReferenceProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDynBlockReferenceProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited, so clearing it here is also what base.Dispose sees.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDynBlockReferenceProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs on every call, even when this pointer is already zero, so the base always gets
      // to release its own handle.
      base.Dispose(disposing);
    }
  }

  public static OdDbDynBlockReferenceProperty cast(OdRxObject pObj) {
    // With an active transaction, two wrappers share cPtr. The owning one goes to the transaction
    // and the caller gets a non-owning one, so the native object lives until the transaction ends.
    // Without a transaction, the returned wrapper owns it.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDynBlockReferenceProperty_cast(OdRxObject.getCPtr(pObj));
    OdDbDynBlockReferenceProperty ret = null;
    if(mt != null){
      mt.AddObject((OdDbDynBlockReferenceProperty)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynBlockReferenceProperty), cPtr, true));
      ret = (OdDbDynBlockReferenceProperty)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynBlockReferenceProperty), cPtr, false);
    }
    else
      ret = (OdDbDynBlockReferenceProperty)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynBlockReferenceProperty), cPtr, true);
    // This is checked only after the wrappers are built, so on error the owning wrapper is already
    // registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor is wrapped without ownership, so disposing the result never deletes it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDynBlockReferenceProperty_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDynBlockReferenceProperty_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is typed only as OdRxObject and is not owned by the wrapper.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDynBlockReferenceProperty_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbDynBlockReferenceProperty createObject() {
    // The same ownership split as in cast applies to the new object.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDynBlockReferenceProperty_createObject();
    OdDbDynBlockReferenceProperty ret = null;
    if(mt != null){
      mt.AddObject((OdDbDynBlockReferenceProperty)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynBlockReferenceProperty), cPtr, true));
      ret = (OdDbDynBlockReferenceProperty)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynBlockReferenceProperty), cPtr, false);
    }
    else
      ret = (OdDbDynBlockReferenceProperty)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynBlockReferenceProperty), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string propertyName() {
    string ret = TD_DbPINVOKE.OdDbDynBlockReferenceProperty_propertyName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int propertyType() {
    int ret = TD_DbPINVOKE.OdDbDynBlockReferenceProperty_propertyType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double value() {
    double ret = TD_DbPINVOKE.OdDbDynBlockReferenceProperty_value(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbDynBlockReferenceProperty_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
