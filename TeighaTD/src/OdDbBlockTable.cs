using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbBlockTable : OdDbSymbolTable {
  /// <summary>
  /// Native pointer typed as this class. The base class keeps its own upcast copy, and each level
  /// releases only its own handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast, because the base-type address can
  /// differ from this one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a second Dispose, serialized by the lock,
        // never frees the object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockTable(swigCPtr);
        }
        // Zeroed even when not owning, so later calls pass a null pointer instead of a dangling
        // one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockTable cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockTable_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockTable ret = null;
    // Inside a memory transaction, the transaction gets the owning wrapper and the caller gets a
    // non-owning wrapper over the same pointer.
    if(mt != null){
      mt.AddObject((OdDbBlockTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTable), cPtr, true));
      ret = (OdDbBlockTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTable), cPtr, false);
    }
    else
      ret = (OdDbBlockTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTable), cPtr, true);
    // Checked only after wrapping, so when the native call fails the wrappers already exist and
    // the transaction already holds one.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockTable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockTable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbBlockTable createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockTable_createObject();
    OdDbBlockTable ret = null;
    if(mt != null){
      mt.AddObject((OdDbBlockTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTable), cPtr, true));
      ret = (OdDbBlockTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTable), cPtr, false);
    }
    else
      ret = (OdDbBlockTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockTable), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbBlockTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
