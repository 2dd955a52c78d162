using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbTable : OdDbBlockReference {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The table handle is cleared before the base releases its own pointer, all under one lock, so
  /// repeated or finalizer calls do nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction open, the owning wrapper goes to the transaction and the caller gets a
  /// non-owning one. Without a transaction the caller's wrapper owns the table.
  /// </summary>
  public static OdDbTable cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbTable_cast(OdRxObject.getCPtr(pObj));
    OdDbTable ret = null;
    if(mt != null){
      mt.AddObject((OdDbTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTable), cPtr, true));
      ret = (OdDbTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTable), cPtr, false);
    }
    else
      ret = (OdDbTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTable), cPtr, true);
    // The error check follows wrapper creation, so a transaction may already hold a wrapper when
    // this throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Non-owning wrapper: disposing the returned description does not delete it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbTable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbTable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Ownership of the new table follows the same transaction rule as cast.
  /// </summary>
  public static OdDbTable createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbTable_createObject();
    OdDbTable ret = null;
    if(mt != null){
      mt.AddObject((OdDbTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTable), cPtr, true));
      ret = (OdDbTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTable), cPtr, false);
    }
    else
      ret = (OdDbTable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTable), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CellAlignment alignment(uint row, uint col) {
    // The native int is cast to CellAlignment without checking that it names a defined member.
    CellAlignment ret = (CellAlignment)TD_DbPINVOKE.OdDbTable_alignment(swigCPtr, row, col);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double columnWidth(uint arg0) {
    double ret = TD_DbPINVOKE.OdDbTable_columnWidth(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d direction() {
    // The vector wrapper is created as owning, so disposing it frees the native vector returned
    // here.
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbTable_direction(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public FlowDirection flowDirection() {
    FlowDirection ret = (FlowDirection)TD_DbPINVOKE.OdDbTable_flowDirection(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row and column are int here, while most cell methods take uint.
  /// </summary>
  public OdCellRange getMergeRange(int row, int col) {
    // The returned range wrapper owns its native value.
    OdCellRange ret = new OdCellRange(TD_DbPINVOKE.OdDbTable_getMergeRange(swigCPtr, row, col), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbTable_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double horzCellMargin() {
    double ret = TD_DbPINVOKE.OdDbTable_horzCellMargin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMergedCell(uint arg0, uint arg1) {
    bool ret = TD_DbPINVOKE.OdDbTable_isMergedCell(swigCPtr, arg0, arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mergeCells(uint arg0, uint arg1, uint arg2, uint arg3) {
    TD_DbPINVOKE.OdDbTable_mergeCells(swigCPtr, arg0, arg1, arg2, arg3);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numColumns() {
    int ret = TD_DbPINVOKE.OdDbTable_numColumns(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numRows() {
    int ret = TD_DbPINVOKE.OdDbTable_numRows(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rowHeight(uint arg0) {
    double ret = TD_DbPINVOKE.OdDbTable_rowHeight(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAlignment(uint row, uint col, CellAlignment align) {
    // The enum is passed to the native side as its int value.
    TD_DbPINVOKE.OdDbTable_setAlignment(swigCPtr, row, col, (int)align);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColumnWidth(uint col, double width) {
    TD_DbPINVOKE.OdDbTable_setColumnWidth(swigCPtr, col, width);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFlowDirection(FlowDirection arg0) {
    TD_DbPINVOKE.OdDbTable_setFlowDirection(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setHorzCellMargin(double gap) {
    TD_DbPINVOKE.OdDbTable_setHorzCellMargin(swigCPtr, gap);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNumColumns(uint arg0) {
    TD_DbPINVOKE.OdDbTable_setNumColumns(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNumRows(uint arg0) {
    TD_DbPINVOKE.OdDbTable_setNumRows(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPosition(OdGePoint3d arg0) {
    // A null point is sent as a zero handle, because getCPtr maps null to IntPtr.Zero.
    TD_DbPINVOKE.OdDbTable_setPosition(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRowHeight(uint row, double height) {
    TD_DbPINVOKE.OdDbTable_setRowHeight(swigCPtr, row, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTextHeight(uint row, uint col, double height) {
    TD_DbPINVOKE.OdDbTable_setTextHeight(swigCPtr, row, col, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTextString(uint row, uint col, string text) {
    TD_DbPINVOKE.OdDbTable_setTextString(swigCPtr, row, col, text);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTextStyle(uint row, uint col, OdDbObjectId id) {
    // A null id is passed as a zero handle, as with setPosition.
    TD_DbPINVOKE.OdDbTable_setTextStyle(swigCPtr, row, col, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVertCellMargin(double gap) {
    TD_DbPINVOKE.OdDbTable_setVertCellMargin(swigCPtr, gap);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double textHeight(uint arg0, uint arg1) {
    double ret = TD_DbPINVOKE.OdDbTable_textHeight(swigCPtr, arg0, arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Row and column are int, and the format option is passed as its int value.
  /// </summary>
  public string textString(int row, int col, OdValue.FormatOption nOption) {
    string ret = TD_DbPINVOKE.OdDbTable_textString(swigCPtr, row, col, (int)nOption);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId textStyle(uint arg0, uint arg1) {
    // The id wrapper owns the native id returned, and frees it on Dispose.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbTable_textStyle(swigCPtr, arg0, arg1), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double vertCellMargin() {
    double ret = TD_DbPINVOKE.OdDbTable_vertCellMargin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
