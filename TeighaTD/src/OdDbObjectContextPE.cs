using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbObjectContextPE : OdRxObject {
  /// <summary>
  /// Typed pointer used by every member here. The base holds the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbObjectContextPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextPE obj) {
    // A null argument maps to a zero handle, and native code sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before delete_OdDbObjectContextPE, so disposing twice deletes once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbObjectContextPE cast(OdRxObject pObj) {
    // With an active memory transaction, the transaction owns the native object and the caller's
    // wrapper does not. Without one, the caller must dispose the result.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextPE_cast(OdRxObject.getCPtr(pObj));
    OdDbObjectContextPE ret = null;
    if(mt != null){
      mt.AddObject((OdDbObjectContextPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextPE), cPtr, true));
      ret = (OdDbObjectContextPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextPE), cPtr, false);
    }
    else
      ret = (OdDbObjectContextPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextPE), cPtr, true);
    // The wrappers are created before this check, so a transaction keeps its wrapper even when
    // this throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObjectContextPE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObjectContextPE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbObjectContextPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbObjectContextPE createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextPE_createObject();
    OdDbObjectContextPE ret = null;
    if(mt != null){
      mt.AddObject((OdDbObjectContextPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextPE), cPtr, true));
      ret = (OdDbObjectContextPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextPE), cPtr, false);
    }
    else
      ret = (OdDbObjectContextPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextPE), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null object or context is passed as a zero handle. Failures come back as an OdResult, not as
  /// an exception, so the caller must check the result.
  /// </summary>
  public virtual Teigha.Core.OdResult addContext(OdDbObject pObject, OdDbObjectContext ctx) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObjectContextPE_addContext(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectContext.getCPtr(ctx));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void compose(OdDbObject arg0) {
    // Returns nothing, so only a pending native exception signals a failure.
    TD_DbPINVOKE.OdDbObjectContextPE_compose(swigCPtr, OdDbObject.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    // Follows the same transaction ownership rule as createObject. A null def passes a zero
    // handle.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
    OdDbObjectContextData ret = null;
    if(mt != null){
      mt.AddObject((OdDbObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true));
      ret = (OdDbObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, false);
    }
    else
      ret = (OdDbObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult removeContext(OdDbObject arg0, OdDbObjectContext arg1) {
    // The result must be checked, because only native exceptions are thrown here.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObjectContextPE_removeContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setDefaultContext(OdDbObject arg0, OdDbObjectContext arg1) {
    // Returns an OdResult the caller must inspect. Null arguments go through as zero handles.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObjectContextPE_setDefaultContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbObjectContextPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
