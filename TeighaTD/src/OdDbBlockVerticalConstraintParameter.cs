/*
 * Wraps a native vertical constraint parameter of a block for .NET. It adds no members of its own
 * beyond creation, casting, type queries and DWG/DXF filing, and each of these forwards the stored
 * native pointer to a matching TD_DbPINVOKE export. A pending native exception is rethrown after
 * every call. createObject and cast choose ownership from the current MemoryTransaction, and
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;


public class OdDbBlockVerticalConstraintParameter : OdDbBlockLinearConstraintParameter {
  /// <summary>
  /// Pointer as this derived type; the base class receives a separately upcast pointer from the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// cMemoryOwn tells Dispose whether this wrapper must delete the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockVerticalConstraintParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockVerticalConstraintParameter obj) {
    // Null yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first means a repeated Dispose skips the delete; the handle is zeroed
        // whether or not this wrapper owned the object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockVerticalConstraintParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }
  public static OdDbBlockVerticalConstraintParameter cast(OdRxObject pObj) {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockVerticalConstraintParameter rv = null;
    // A current transaction gets the owning wrapper through AddObject and the caller receives a
    // second, non-owning wrapper over the same pointer; with no transaction the caller's wrapper
    // owns the object.
    if(transaction != null) {
      transaction.AddObject((IDisposable)(OdDbBlockVerticalConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVerticalConstraintParameter), temp, true));
      rv = (OdDbBlockVerticalConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVerticalConstraintParameter), temp, false);
    }
    else {
      rv = (OdDbBlockVerticalConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVerticalConstraintParameter), temp, true);
    }

    // The exception check follows wrapper creation, so errors from the native cast appear here as
    // managed exceptions.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rv;
  }
  public static OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing it does not delete the
    // native descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The queried protocol object is likewise wrapped without ownership.
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static OdDbBlockVerticalConstraintParameter createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_createObject();
    OdDbBlockVerticalConstraintParameter rv = null;
    // Same split as cast: the transaction owns the native object and the returned wrapper only
    // refers to it.
    if(transaction != null) {
      transaction.AddObject((IDisposable)(OdDbBlockVerticalConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVerticalConstraintParameter), temp, true));
      rv = (OdDbBlockVerticalConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVerticalConstraintParameter), temp, false);
    }
    else {
      rv = (OdDbBlockVerticalConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVerticalConstraintParameter), temp, true);
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rv;
  }
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The int status from native code is returned as OdResult by a direct cast.
    int ret = TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Writing returns no status; a native failure can only surface through the pending-exception
    // check that follows.
    TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer, so no wrapper for that pointer is needed to call it.
    string ret =  TD_DbPINVOKE.OdDbBlockVerticalConstraintParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Forwarders to inherited members; vb_nodeId alone is not virtual.
  /// </summary>
  public virtual string vb_name() { return name(); }
  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }
  public uint vb_nodeId() { return nodeId(); }
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
