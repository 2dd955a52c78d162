using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdOleItemHandler : OdRxObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer; this class keeps the original for its own native calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdOleItemHandler(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdOleItemHandler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdOleItemHandler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the delete and the handle zeroed after, so repeated calls delete
  /// only once; base cleanup runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdOleItemHandler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdOleItemHandler cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdOleItemHandler_cast(OdRxObject.getCPtr(pObj));
    OdOleItemHandler ret = null;
    // Inside a memory transaction the returned wrapper does not own the pointer; an owning wrapper
    // over it is registered with the transaction instead. Without a transaction the caller owns
    // it.
    if(mt != null){
      mt.AddObject((OdOleItemHandler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdOleItemHandler), cPtr, true));
      ret = (OdOleItemHandler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdOleItemHandler), cPtr, false);
    }
    else
      ret = (OdOleItemHandler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdOleItemHandler), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdOleItemHandler_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // HandleRef keeps this wrapper from being collected until the native call returns.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdOleItemHandler_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The returned object is not owned by its wrapper. A null protocolClass is passed as a zero
    // pointer.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdOleItemHandler_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdOleItemHandler createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdOleItemHandler_createObject();
    OdOleItemHandler ret = null;
    if(mt != null){
      mt.AddObject((OdOleItemHandler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdOleItemHandler), cPtr, true));
      ret = (OdOleItemHandler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdOleItemHandler), cPtr, false);
    }
    else
      ret = (OdOleItemHandler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdOleItemHandler), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static and takes a raw pointer, so no wrapper instance is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdOleItemHandler_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
