/*
 * Wraps a native table-content object so managed code can read and set its table style, per-cell
 * styles, row heights and column widths, and read or write it through DWG and DXF filers. Every
 * call passes the stored native pointer to a TD_DbPINVOKE entry point, then checks
 * SWIGPendingException and rethrows any error the native side recorded. Objects returned by cast
 * and createObject are registered with the current MemoryTransaction when one exists. The vb_
 * members forward to inherited accessors under names that do not clash with them.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

public class OdDbTableContent : OdDbFormattedTableData {
  /// <summary>
  /// Points at the native object as this class sees it, while the base class holds the upcast
  /// pointer; it is reset to zero once the object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer converted by OdDbTableContent_SWIGUpcast, and cMemoryOwn
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbTableContent(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTableContent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls can receive "no object" without a managed
  /// null check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbTableContent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so the native object is deleted at most once even
        // if Dispose is called again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbTableContent(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block and only reach the base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose still runs when the handle was already zero, so the base wrapper always
      // gets to release its own state.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Returns a wrapper for the same native object if it is a table content; the native cast result
  /// decides what ptr holds.
  /// </summary>
  public new static OdDbTableContent cast(OdRxObject pObj) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ptr = TD_DbPINVOKE.OdDbTableContent_cast(OdRxObject.getCPtr(pObj));
      OdDbTableContent ret = null;
      // Inside a transaction, one owning wrapper goes to the transaction and the caller gets a
      // non-owning one, so the native object is freed when the transaction ends rather than when
      // the returned wrapper is disposed.
      if(mt != null) {
        mt.AddObject(((OdDbTableContent)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTableContent), ptr, true)));
        ret = ((OdDbTableContent)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTableContent), ptr, false));
      }
      else{
        ret = ((OdDbTableContent)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTableContent), ptr, true));
      }
      // The exception check comes after the wrapper is built, so a native error still surfaces
      // even though a wrapper was created.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership, so disposing the returned object does not
  /// delete the native descriptor.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = ((OdRxClass)(Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbTableContent_desc(), false)));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = ((OdRxClass)(Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbTableContent_isA(swigCPtr), false)));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a plain OdRxObject without ownership, and callers must cast it to the
  /// protocol type they asked for.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = ((OdRxObject)(Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbTableContent_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false)));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership follows the same transaction rule as cast: with an open transaction, the returned
  /// wrapper does not own the new native object.
  /// </summary>
  public static new OdDbTableContent createObject() {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ptr = TD_DbPINVOKE.OdDbTableContent_createObject();
      OdDbTableContent ret = null;
      if(mt != null) {
        mt.AddObject(((OdDbTableContent)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTableContent), ptr, true)));
        ret = ((OdDbTableContent)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTableContent), ptr, false));
      }
      else{
        ret = ((OdDbTableContent)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTableContent), ptr, true));
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public virtual OdDbObjectId tableStyleId() {
    // The returned id wrapper owns its native copy (true), so it can be disposed independently of
    // this table.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbTableContent_tableStyleId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTableStyleId(OdDbObjectId idTableStyle) {
    TD_DbPINVOKE.OdDbTableContent_setTableStyleId(swigCPtr, OdDbObjectId.getCPtr(idTableStyle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Row and column indices go to native code unchecked; their range is enforced there, not here.
  /// </summary>
  public virtual string cellStyle(int nRow, int nCol) {
    string ret = TD_DbPINVOKE.OdDbTableContent_cellStyle(swigCPtr, nRow, nCol);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCellStyle(int nRow, int nCol, string pszCellStyle) {
    TD_DbPINVOKE.OdDbTableContent_setCellStyle(swigCPtr, nRow, nCol, pszCellStyle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Heights and widths pass through as doubles with no managed validation, so a negative or zero
  /// value reaches native code unchanged.
  /// </summary>
  public virtual double rowHeight(int nRow) {
    double ret = TD_DbPINVOKE.OdDbTableContent_rowHeight(swigCPtr, nRow);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRowHeight(int nRow, double fHeight) {
    TD_DbPINVOKE.OdDbTableContent_setRowHeight(swigCPtr, nRow, fHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double columnWidth(int nCol) {
    double ret = TD_DbPINVOKE.OdDbTableContent_columnWidth(swigCPtr, nCol);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setColumnWidth(int nCol, double fWidth) {
    TD_DbPINVOKE.OdDbTableContent_setColumnWidth(swigCPtr, nCol, fWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int status is cast straight to OdResult, so a caller checks the returned value
  /// rather than expecting an exception for a failed read.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbTableContent_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbTableContent_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbTableContent_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbTableContent_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up the native class name for a raw pointer without needing a wrapper, which is why it
  /// takes an IntPtr instead of using swigCPtr.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbTableContent_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member calls the inherited accessor of the same name without the prefix, so its
  /// behaviour and errors are exactly those of that accessor.
  /// </summary>
  public virtual string vb_name() {
    return this.name();
  }

  public virtual CellContentType vb_contentType(int nRow, int nCol) {
    return this.contentType(nRow, nCol);
  }

  public virtual CellContentType vb_contentType(int nRow, int nCol, uint nContent) {
    return this.contentType(nRow, nCol, nContent);
  }

  public virtual FlowDirection vb_flowDirection() {
    return this.flowDirection();
  }

  public virtual double vb_rotation(int nRow, int nCol) {
    return this.rotation(nRow, nCol);
  }

  /// <summary>
  /// The content index here is an int, whereas the vb_contentType overload takes a uint, matching
  /// the inherited signatures being forwarded to.
  /// </summary>
  public virtual double vb_rotation(int nRow, int nCol, int nContent) {
    return this.rotation(nRow, nCol, nContent);
  }

  public virtual CellAlignment vb_alignment(int nRow, int nCol) {
    return this.alignment(nRow, nCol);
  }

  public virtual CellState vb_cellState(int nRow, int nCol) {
    return this.cellState(nRow, nCol);
  }

  public virtual GridLineStyle vb_gridLineStyle(int nRow, int nCol, GridLineType nGridLineType) {
    return this.gridLineStyle(nRow, nCol, nGridLineType);
  }

  public virtual OdDbObjectId vb_gridLinetype(int nRow, int nCol, GridLineType nGridLineType) {
    return this.gridLinetype(nRow, nCol, nGridLineType);
  }

  /// <summary>
  /// Like the other vb_ members, this adds no native call of its own and only returns
  /// drawableType().
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  }
}

}
