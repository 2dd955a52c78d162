using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbViewportTable : OdDbAbstractViewTable {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbViewportTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewportTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewportTable obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps a concurrent Dispose and finalizer from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // This is cleared before the delete so the base class, reading the same flag, does not
          // delete again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewportTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This always runs; the base frees nothing once the flag is false.
      base.Dispose(disposing);
    }
  }

  public static OdDbViewportTable cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewportTable_cast(OdRxObject.getCPtr(pObj));
    OdDbViewportTable ret = null;
    // Under a transaction, the transaction holds the owning wrapper and the caller gets a
    // non-owning one.
    if(mt != null){
      mt.AddObject((OdDbViewportTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewportTable), cPtr, true));
      ret = (OdDbViewportTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewportTable), cPtr, false);
    }
    else
      ret = (OdDbViewportTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewportTable), cPtr, true);
    // Wrappers are already created and registered when this check throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewportTable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewportTable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbViewportTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbViewportTable createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewportTable_createObject();
    OdDbViewportTable ret = null;
    if(mt != null){
      mt.AddObject((OdDbViewportTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewportTable), cPtr, true));
      ret = (OdDbViewportTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewportTable), cPtr, false);
    }
    else
      ret = (OdDbViewportTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewportTable), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getActiveViewportId() {
    // The returned id wrapper owns its native copy and frees it on Dispose.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewportTable_getActiveViewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbViewportTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
