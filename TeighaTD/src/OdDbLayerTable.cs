/*
 * Wraps a native layer table object for managed callers. Each method passes the native pointer
 * held in swigCPtr to a TD_DbPINVOKE entry point, then rethrows any exception the native side left
 * pending before returning. The factory methods cast and createObject check the current
 * MemoryTransaction: when one is open, the transaction gets the owning wrapper and the caller gets
 * a non-owning one. Dispose deletes the native object only if this wrapper owns it, and then
 * clears the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel; //EditorBrowsable
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using Teigha.Core;



public class OdDbLayerTable : OdDbSymbolTable {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLayerTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLayerTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLayerTable obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // code throwing a managed null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

  private object locker =  new Object ();

  protected override void Dispose(bool disposing) {
    // Because the handle is zeroed on the first pass, later Dispose calls skip the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so no later pass can reach delete again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLayerTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static OdDbLayerTable cast(OdRxObject pObj) {
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbLayerTable_cast(OdRxObject.getCPtr(pObj));
    OdDbLayerTable retObject = null;
    // With an open transaction, two wrappers share one pointer. The wrapper added to the
    // transaction owns the native object and the returned wrapper does not, so disposing the
    // returned wrapper does not delete it.
    if(tr != null) {
      tr.AddObject((OdDbLayerTable)Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbLayerTable), ret, true));
      retObject = (OdDbLayerTable)Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbLayerTable), ret, false);
    }
    else {
      retObject = (OdDbLayerTable)Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbLayerTable), ret, true);
    }
    // The pending-exception check runs after wrapping, so a native error is still thrown even
    // though a wrapper was already built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObject;
  }

  public static OdRxClass desc() {
    // The returned descriptor wrapper is non-owning, so disposing it never deletes the native
    // class object.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal( typeof(OdRxClass), TD_DbPINVOKE.OdDbLayerTable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal( typeof(OdRxClass), TD_DbPINVOKE.OdDbLayerTable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal( typeof(OdRxObject), TD_DbPINVOKE.OdDbLayerTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbLayerTable createObject() {
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbLayerTable_createObject();
    OdDbLayerTable retObject = null;
    // Uses the same ownership split as cast: the transaction's wrapper owns the object and the
    // caller's wrapper does not.
    if(tr != null) {
      tr.AddObject((OdDbLayerTable)Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbLayerTable), ret, true));
      retObject = (OdDbLayerTable)Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbLayerTable), ret, false);
    }
    else {
      retObject = (OdDbLayerTable)Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbLayerTable), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObject;
  }

  /// <summary>
  /// pClsid is forwarded as a raw pointer, and the native integer result is cast to OdResult.
  /// </summary>
  public virtual OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbLayerTable_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public bool hasUnreconciledLayers() {
    bool ret = TD_DbPINVOKE.OdDbLayerTable_hasUnreconciledLayers(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idArray is filled through its native pointer, and the native integer status comes back as
  /// OdResult.
  /// </summary>
  public OdResult getUnreconciledLayers(OdDbObjectIdArray idArray) {
    int ret = TD_DbPINVOKE.OdDbLayerTable_getUnreconciledLayers(swigCPtr, OdDbObjectIdArray.getCPtr(idArray));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public void generateUsageData() {
    TD_DbPINVOKE.OdDbLayerTable_generateUsageData(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer, so no wrapper instance is needed to query the class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbLayerTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual forwarder that returns whatever drawableType reports for this object.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
return this.drawableType();
}
}
}
