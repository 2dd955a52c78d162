using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbSubentRef : OdDbGeomRef {
  /// <summary>
  /// Pointer to the native object as this type. The OdDbGeomRef base keeps its own upcast address.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSubentRef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSubentRef_SWIGUpcast(cPtr), cMemoryOwn) {
    // Tying the handle to this keeps the wrapper from being collected during a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSubentRef obj) {
    // Null gives a zero handle, so native code sees a null pointer instead of a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is reset before the delete, so the native object is never deleted twice through
        // this wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSubentRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup always runs, even after the handle was already cleared.
      base.Dispose(disposing);
    }
  }

  public static OdDbSubentRef cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSubentRef_cast(OdRxObject.getCPtr(pObj));
    OdDbSubentRef ret = null;
    // With a transaction, ownership goes to the transaction's copy and the caller's copy does not
    // own. The caller's wrapper must not be used once the transaction has released the object.
    if(mt != null){
      mt.AddObject((OdDbSubentRef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubentRef), cPtr, true));
      ret = (OdDbSubentRef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubentRef), cPtr, false);
    }
    else
      ret = (OdDbSubentRef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubentRef), cPtr, true);
    // Checked after the wrappers are made; after a native error an owning wrapper can remain in
    // the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Ownership false: the descriptor is never deleted when this wrapper is disposed.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSubentRef_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSubentRef_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSubentRef_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbSubentRef createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSubentRef_createObject();
    OdDbSubentRef ret = null;
    if(mt != null){
      mt.AddObject((OdDbSubentRef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubentRef), cPtr, true));
      ret = (OdDbSubentRef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubentRef), cPtr, false);
    }
    else
      ret = (OdDbSubentRef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubentRef), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbSubentRef_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
