using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbRegion : OdDbEntity {
  /// <summary>
  /// Pointer to the native object as this type. The base constructor receives the upcast address
  /// instead, so the two handles can differ.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbRegion(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRegion_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper alive until each native call that receives it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRegion obj) {
    // A null wrapper becomes a zero handle, so the native side gets a null pointer rather than the
    // call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a repeated Dispose never deletes the
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRegion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs even when the handle was already zero, so the base class always gets its own
      // cleanup.
      base.Dispose(disposing);
    }
  }

  public static OdDbRegion cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbRegion_cast(OdRxObject.getCPtr(pObj));
    OdDbRegion ret = null;
    // Inside a transaction, two wrappers share cPtr. The owning one goes to the transaction, so
    // the native object's lifetime follows the transaction. The caller gets a non-owning one that
    // should not outlive it.
    if(mt != null){
      mt.AddObject((OdDbRegion)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegion), cPtr, true));
      ret = (OdDbRegion)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegion), cPtr, false);
    }
    else
      ret = (OdDbRegion)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegion), cPtr, true);
    // This is checked only after the wrappers are built, so after a native error an owning wrapper
    // may already be registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor is wrapped as not owned, so disposing the result never deletes it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRegion_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRegion_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbRegion_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbRegion createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbRegion_createObject();
    OdDbRegion ret = null;
    if(mt != null){
      mt.AddObject((OdDbRegion)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegion), cPtr, true));
      ret = (OdDbRegion)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegion), cPtr, false);
    }
    else
      ret = (OdDbRegion)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegion), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void brep(OdBrBrep arg0) {
    // Nothing is returned; any result reaches the caller only through arg0.
    TD_DbPINVOKE.OdDbRegion_brep(swigCPtr, OdBrBrep.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    // This takes a raw pointer, so it needs no wrapper instance.
    string result = TD_DbPINVOKE.OdDbRegion_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
