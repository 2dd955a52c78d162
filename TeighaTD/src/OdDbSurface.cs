using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbSurface : OdDbEntity {
  /// <summary>
  /// Pointer to the native surface as this type. The base class receives a separately upcast
  /// address.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSurface(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper alive until each native call that takes the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSurface obj) {
    // A null wrapper turns into a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so the surface is freed at most once however
        // often Dispose runs.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbSurface cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSurface_cast(OdRxObject.getCPtr(pObj));
    OdDbSurface ret = null;
    // Inside a transaction, the transaction receives the owning wrapper and the caller a
    // non-owning one. The native surface is released with the transaction, not with the returned
    // object.
    if(mt != null){
      mt.AddObject((OdDbSurface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSurface), cPtr, true));
      ret = (OdDbSurface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSurface), cPtr, false);
    }
    else
      ret = (OdDbSurface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSurface), cPtr, true);
    // This check follows registration, so a native failure can leave an owning wrapper with the
    // transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped as not owned and is never deleted through it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSurface_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSurface_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSurface_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbSurface createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSurface_createObject();
    OdDbSurface ret = null;
    if(mt != null){
      mt.AddObject((OdDbSurface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSurface), cPtr, true));
      ret = (OdDbSurface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSurface), cPtr, false);
    }
    else
      ret = (OdDbSurface)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSurface), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    // Failure comes back as the OdResult value. Only a pending native exception throws here, so
    // callers must check the result.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSurface_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IntPtr body() {
    // The raw pointer is returned without a wrapper or ownership, so nothing on the managed side
    // will free it.
    IntPtr ret = TD_DbPINVOKE.OdDbSurface_body(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void brep(OdBrBrep arg0) {
    // Nothing is returned; any result reaches the caller only through arg0.
    TD_DbPINVOKE.OdDbSurface_brep(swigCPtr, OdBrBrep.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    // This is static on a raw pointer, so it runs without an existing wrapper.
    string result = TD_DbPINVOKE.OdDbSurface_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
