using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbDimensionObjectContextData : OdDbAnnotScaleObjectContextData {
  /// <summary>
  /// Derived-type pointer for this class. The base keeps the upcast copy used by inherited members.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// If cMemoryOwn is true, disposing this wrapper deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDimensionObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDimensionObjectContextData obj) {
    // Null maps to a zero handle so it can be passed on to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the wrapper serializes disposal, so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting, so a second Dispose finds nothing to own.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDimensionObjectContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always reached, even on an already-cleared handle, so base cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  public static OdDbDimensionObjectContextData cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDimensionObjectContextData_cast(OdRxObject.getCPtr(pObj));
    OdDbDimensionObjectContextData ret = null;
    // With a transaction, the transaction's wrapper owns the native object. The returned wrapper
    // is non-owning and becomes invalid once the transaction releases it.
    if(mt != null){
      mt.AddObject((OdDbDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimensionObjectContextData), cPtr, true));
      ret = (OdDbDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimensionObjectContextData), cPtr, false);
    }
    else
      ret = (OdDbDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimensionObjectContextData), cPtr, true);
    // Checked after wrapping, so an owning wrapper may already be registered when this throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDimensionObjectContextData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDimensionObjectContextData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDimensionObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbDimensionObjectContextData createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDimensionObjectContextData_createObject();
    OdDbDimensionObjectContextData ret = null;
    if(mt != null){
      mt.AddObject((OdDbDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimensionObjectContextData), cPtr, true));
      ret = (OdDbDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimensionObjectContextData), cPtr, false);
    }
    else
      ret = (OdDbDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimensionObjectContextData), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint2d textLocation() {
    // The caller owns the returned 2D point wrapper. Disposing it frees only the point.
    OdGePoint2d ret = new OdGePoint2d(TD_DbPINVOKE.OdDbDimensionObjectContextData_textLocation(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double textRotation() {
    double ret = TD_DbPINVOKE.OdDbDimensionObjectContextData_textRotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbDimensionObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
