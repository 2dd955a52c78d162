using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbEvalContext : OdRxObject {
  /// <summary>
  /// Native pointer for this type, kept apart from the base's upcast pointer. It is zero after
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbEvalContext(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbEvalContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so the native side sees a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEvalContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops concurrent Dispose calls, explicit or from the finalizer, from deleting the
    // native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a second call skips it.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbEvalContext(swigCPtr);
        }
        // Cleared whether or not the object was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbEvalContext cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEvalContext_cast(OdRxObject.getCPtr(pObj));
    OdDbEvalContext ret = null;
    // With an active transaction, the transaction holds the owning wrapper and the caller gets a
    // non-owning one, valid only until the transaction ends. Otherwise the caller owns it.
    if(mt != null){
      mt.AddObject((OdDbEvalContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalContext), cPtr, true));
      ret = (OdDbEvalContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalContext), cPtr, false);
    }
    else
      ret = (OdDbEvalContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalContext), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor is not owned and is never deleted here.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEvalContext_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEvalContext_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbEvalContext_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbEvalContext createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEvalContext_createObject();
    OdDbEvalContext ret = null;
    // Same ownership rule as cast.
    if(mt != null){
      mt.AddObject((OdDbEvalContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalContext), cPtr, true));
      ret = (OdDbEvalContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalContext), cPtr, false);
    }
    else
      ret = (OdDbEvalContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalContext), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbEvalContext_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
