using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDb2dPolyline : OdDbCurve {
  /// <summary>
  /// Pointer typed as this class. The base class holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDb2dPolyline(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDb2dPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDb2dPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before base.Dispose, so only this class's delete runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDb2dPolyline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// While a memory transaction is active, the transaction keeps the owning wrapper and the caller
  /// gets a non-owning one that depends on it. Otherwise the returned wrapper owns the polyline.
  /// </summary>
  public static OdDb2dPolyline cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb2dPolyline_cast(OdRxObject.getCPtr(pObj));
    OdDb2dPolyline ret = null;
    if(mt != null){
      mt.AddObject((OdDb2dPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dPolyline), cPtr, true));
      ret = (OdDb2dPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dPolyline), cPtr, false);
    }
    else
      ret = (OdDb2dPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dPolyline), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// false: the descriptor stays native-owned.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDb2dPolyline_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDb2dPolyline_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDb2dPolyline_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Ownership is split the same way as in cast.
  /// </summary>
  public static OdDb2dPolyline createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb2dPolyline_createObject();
    OdDb2dPolyline ret = null;
    if(mt != null){
      mt.AddObject((OdDb2dPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dPolyline), cPtr, true));
      ret = (OdDb2dPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dPolyline), cPtr, false);
    }
    else
      ret = (OdDb2dPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2dPolyline), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double defaultStartWidth() {
    double ret = TD_DbPINVOKE.OdDb2dPolyline_defaultStartWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double elevation() {
    double ret = TD_DbPINVOKE.OdDb2dPolyline_elevation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper owns its native value and deletes it on Dispose.
  /// </summary>
  public OdGeVector3d normal() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDb2dPolyline_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double thickness() {
    double ret = TD_DbPINVOKE.OdDb2dPolyline_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The iterator follows the same transaction ownership split as cast. Outside a transaction, the
  /// caller owns and must dispose it.
  /// </summary>
  public OdDbObjectIterator vertexIterator() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb2dPolyline_vertexIterator(swigCPtr);
    OdDbObjectIterator ret = null;
    if(mt != null){
      mt.AddObject((OdDbObjectIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), cPtr, true));
      ret = (OdDbObjectIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), cPtr, false);
    }
    else
      ret = (OdDbObjectIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Works on a raw pointer, so no wrapper is created.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDb2dPolyline_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
