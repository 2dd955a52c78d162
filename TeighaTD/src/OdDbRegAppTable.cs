using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbRegAppTable : OdDbSymbolTable {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps its own in swigCPtr for table-specific
  /// calls.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbRegAppTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRegAppTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRegAppTable obj) {
    // A null table maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two threads from both deleting. swigCMemOwn is cleared before the delete so
    // repeats skip it, and the zeroed handle marks the wrapper as released.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRegAppTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbRegAppTable cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbRegAppTable_cast(OdRxObject.getCPtr(pObj));
    OdDbRegAppTable ret = null;
    if(mt != null){
      // In a transaction, the owning wrapper belongs to the transaction and the returned one only
      // borrows the pointer until the transaction ends. Otherwise the caller owns the table
      // wrapper.
      mt.AddObject((OdDbRegAppTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegAppTable), cPtr, true));
      ret = (OdDbRegAppTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegAppTable), cPtr, false);
    }
    else
      ret = (OdDbRegAppTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegAppTable), cPtr, true);
    // The check follows wrapping, so a failed cast can still leave an owning wrapper in the
    // transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // false: the descriptor is shared and not deleted by this wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRegAppTable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRegAppTable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The queried object is returned without ownership.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbRegAppTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbRegAppTable createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbRegAppTable_createObject();
    OdDbRegAppTable ret = null;
    if(mt != null){
      // Same ownership split as cast when a transaction is open.
      mt.AddObject((OdDbRegAppTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegAppTable), cPtr, true));
      ret = (OdDbRegAppTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegAppTable), cPtr, false);
    }
    else
      ret = (OdDbRegAppTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRegAppTable), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbRegAppTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
