using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbSymbolTableRecord : OdDbObject {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSymbolTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSymbolTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSymbolTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper deletes the native record. Later calls through this wrapper see a zero
  /// handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSymbolTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Two wrappers over one pointer when a transaction is open: the transaction's copy owns it and
  /// the returned one does not. Otherwise the returned wrapper owns it.
  /// </summary>
  public static OdDbSymbolTableRecord cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSymbolTableRecord_cast(OdRxObject.getCPtr(pObj));
    OdDbSymbolTableRecord ret = null;
    if(mt != null){
      mt.AddObject((OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, true));
      ret = (OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, false);
    }
    else
      ret = (OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, true);
    // This may throw after the owning wrapper was already added to the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The class description is wrapped without ownership and outlives any Dispose of the result.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSymbolTableRecord_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSymbolTableRecord_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSymbolTableRecord_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Ownership follows the same transaction rule as cast.
  /// </summary>
  public static OdDbSymbolTableRecord createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSymbolTableRecord_createObject();
    OdDbSymbolTableRecord ret = null;
    if(mt != null){
      mt.AddObject((OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, true));
      ret = (OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, false);
    }
    else
      ret = (OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each overload forwards to a different native overload; the shorter forms leave the omitted
  /// flags to the native side.
  /// </summary>
  public virtual void subSwapIdWith(OdDbObjectId otherId) {
    TD_DbPINVOKE.OdDbSymbolTableRecord_subSwapIdWith__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(otherId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void subSwapIdWith(OdDbObjectId otherId, bool swapXdata) {
    TD_DbPINVOKE.OdDbSymbolTableRecord_subSwapIdWith__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void subSwapIdWith(OdDbObjectId otherId, bool swapXdata, bool swapExtDict) {
    TD_DbPINVOKE.OdDbSymbolTableRecord_subSwapIdWith__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata, swapExtDict);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned string is marshalled from the native name on every call.
  /// </summary>
  public string getName() {
    string ret = TD_DbPINVOKE.OdDbSymbolTableRecord_getName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDependent() {
    bool ret = TD_DbPINVOKE.OdDbSymbolTableRecord_isDependent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isResolved() {
    bool ret = TD_DbPINVOKE.OdDbSymbolTableRecord_isResolved(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string arg0) {
    TD_DbPINVOKE.OdDbSymbolTableRecord_setName(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbSymbolTableRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
