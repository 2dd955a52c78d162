using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbFormattedTableData : OdDbObject {
  /// <summary>
  /// Pointer used for every call below; the base class holds the upcast form of the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership passed in here decides whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbFormattedTableData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbFormattedTableData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbFormattedTableData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so another Dispose call finds nothing to delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbFormattedTableData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbFormattedTableData cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbFormattedTableData_cast(OdRxObject.getCPtr(pObj));
    OdDbFormattedTableData ret = null;
    // Inside a transaction, the transaction's wrapper owns the native object and the returned one
    // does not; outside one, the caller owns it.
    if(mt != null){
      mt.AddObject((OdDbFormattedTableData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFormattedTableData), cPtr, true));
      ret = (OdDbFormattedTableData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFormattedTableData), cPtr, false);
    }
    else
      ret = (OdDbFormattedTableData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFormattedTableData), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFormattedTableData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFormattedTableData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbFormattedTableData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbFormattedTableData createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbFormattedTableData_createObject();
    OdDbFormattedTableData ret = null;
    if(mt != null){
      mt.AddObject((OdDbFormattedTableData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFormattedTableData), cPtr, true));
      ret = (OdDbFormattedTableData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFormattedTableData), cPtr, false);
    }
    else
      ret = (OdDbFormattedTableData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFormattedTableData), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CellAlignment alignment(int arg0, int arg1) {
    // arg0 and arg1 go to the native call unchanged; any check is native and surfaces through the
    // pending-error test. The native int is cast to the enum without validation, so an unknown
    // value gives an undeclared member, not an error.
    CellAlignment ret = (CellAlignment)TD_DbPINVOKE.OdDbFormattedTableData_alignment(swigCPtr, arg0, arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CellState cellState(int arg0, int arg1) {
    CellState ret = (CellState)TD_DbPINVOKE.OdDbFormattedTableData_cellState(swigCPtr, arg0, arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CellContentType contentType(int arg0, int arg1) {
    // This overload omits arg2 and uses a separate native entry point from the three-argument
    // form.
    CellContentType ret = (CellContentType)TD_DbPINVOKE.OdDbFormattedTableData_contentType__SWIG_0(swigCPtr, arg0, arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg2 is unsigned, so negative values cannot be passed.
  /// </summary>
  public CellContentType contentType(int arg0, int arg1, uint arg2) {
    CellContentType ret = (CellContentType)TD_DbPINVOKE.OdDbFormattedTableData_contentType__SWIG_1(swigCPtr, arg0, arg1, arg2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowDirection flowDirection() {
    FlowDirection ret = (FlowDirection)TD_DbPINVOKE.OdDbFormattedTableData_flowDirection(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public GridLineStyle gridLineStyle(int arg0, int arg1, GridLineType arg2) {
    // The enum is passed as its int value and the result is cast back without validation.
    GridLineStyle ret = (GridLineStyle)TD_DbPINVOKE.OdDbFormattedTableData_gridLineStyle(swigCPtr, arg0, arg1, (int)arg2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId gridLinetype(int arg0, int arg1, GridLineType arg2) {
    // The id wrapper is created as owner of the returned native value.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbFormattedTableData_gridLinetype(swigCPtr, arg0, arg1, (int)arg2), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbFormattedTableData_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rotation(int arg0, int arg1) {
    double ret = TD_DbPINVOKE.OdDbFormattedTableData_rotation__SWIG_0(swigCPtr, arg0, arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the contentType overload, the third argument here is a signed int.
  /// </summary>
  public double rotation(int arg0, int arg1, int arg2) {
    double ret = TD_DbPINVOKE.OdDbFormattedTableData_rotation__SWIG_1(swigCPtr, arg0, arg1, arg2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static and takes a raw pointer, so it can report the native class name without a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbFormattedTableData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
