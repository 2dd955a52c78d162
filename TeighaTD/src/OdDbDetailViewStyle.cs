using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbDetailViewStyle : OdDbObject {
  /// <summary>
  /// Native pointer as this class sees it. The base class keeps its own upcast copy, and both are
  /// cleared on dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper deletes the native object. The base gets the
  /// upcast pointer so that inherited members address the right part of that object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDetailViewStyle(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDetailViewStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDetailViewStyle obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose never deletes the native
          // object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDetailViewStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle is already zero, so the base always releases its own state.
      base.Dispose(disposing);
    }
  }

  public static OdDbDetailViewStyle cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDetailViewStyle_cast(OdRxObject.getCPtr(pObj));
    OdDbDetailViewStyle ret = null;
    // Inside a memory transaction, the owning wrapper goes to the transaction and the caller gets
    // a non-owning one. The native object then lives until the transaction ends, not until the
    // returned wrapper is disposed.
    if(mt != null){
      mt.AddObject((OdDbDetailViewStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailViewStyle), cPtr, true));
      ret = (OdDbDetailViewStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailViewStyle), cPtr, false);
    }
    else
      ret = (OdDbDetailViewStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailViewStyle), cPtr, true);
    // Checked only after wrapping, so on a native error an owning wrapper may already be held by
    // the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Wrapped without ownership, so disposing the returned class object never deletes the native
    // class description.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDetailViewStyle_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDetailViewStyle_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDetailViewStyle_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbDetailViewStyle createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDetailViewStyle_createObject();
    OdDbDetailViewStyle ret = null;
    if(mt != null){
      mt.AddObject((OdDbDetailViewStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailViewStyle), cPtr, true));
      ret = (OdDbDetailViewStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailViewStyle), cPtr, false);
    }
    else
      ret = (OdDbDetailViewStyle)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailViewStyle), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbDetailViewStyle_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  public enum ModelEdge {
  }
}

}
