/*
 * Exposes a native text style table record to managed code. Every member passes the stored native
 * pointer to a matching TD_DbPINVOKE entry point, then checks for a pending native exception and
 * rethrows it as a managed one before returning. Members that return new native objects (cast,
 * createObject, decomposeForSave) wrap the pointer in one of two ways. If a memory transaction is
 * active, an owning wrapper is registered with the transaction and the caller gets a non-owning
 * one. Otherwise the caller gets the owning wrapper. Dispose deletes the native record only when
 * this wrapper owns it, and the font getter moves the typeface through an unmanaged UTF-16 buffer.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Keeps its own pointer to the native text style record, while the base class is built from the
/// upcast pointer. Each level of the hierarchy therefore calls native code with the pointer typed
/// for that level.
/// </summary>
public class OdDbTextStyleTableRecord : Teigha.TD.OdDbSymbolTableRecord {
  /// <summary>
  /// Native pointer for this record, reset to a zero handle by Dispose. HandleRef keeps this
  /// wrapper reachable for the duration of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbTextStyleTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTextStyleTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbTextStyleTableRecord obj) {
    // A null wrapper maps to a zero handle, so native calls that accept an optional record receive
    // a null pointer instead of a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call repeatedly: the ownership flag is cleared before the native delete, so a second
  /// call cannot delete again. The handle is zeroed whether or not this wrapper owned it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps concurrent Dispose calls from both seeing a non-zero handle
    // and deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbTextStyleTableRecord(swigCPtr);
        }
        // Zeroing the handle makes any later call through this wrapper pass a null pointer to
        // native code rather than a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is disposed inside the same lock, and even when this level had nothing to
      // release.
      base.Dispose(disposing);
    }
  }

  public static new OdDbTextStyleTableRecord cast(Teigha.Core.OdRxObject pObj) {
    // The current transaction is read before the native call, and that decides who owns the
    // returned object.
    Teigha.Core.MemoryTransaction mTrans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbTextStyleTableRecord_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbTextStyleTableRecord ret = null;
    // Two wrappers share one native pointer here. The owning wrapper goes to the transaction, and
    // the returned one has ownership false, so disposing the returned object does not delete the
    // native record.
    if (mTrans != null) {
      mTrans.AddObject((OdDbTextStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTableRecord), cPtr, true));
      ret = (OdDbTextStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTableRecord), cPtr, false);
    } else {
      ret = (OdDbTextStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTableRecord), cPtr, true);
    }
    // Checked only after wrapping, so when native code raised an error, any wrapper already
    // created is still handed to the transaction before the throw.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // Passing false for ownership means disposing the returned descriptor never deletes the native
    // class object.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTextStyleTableRecord_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Same non-owning wrapping as desc, but the class is taken from this instance.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTextStyleTableRecord_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Result is wrapped as a plain OdRxObject without ownership. A caller needing the protocol
    // type must cast it further.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbTextStyleTableRecord_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbTextStyleTableRecord createObject() {
    Teigha.Core.MemoryTransaction mTrans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Follows the same transaction-based ownership split as cast, applied to a freshly created
    // native record.
    IntPtr cPtr = TD_DbPINVOKE.OdDbTextStyleTableRecord_createObject();
    OdDbTextStyleTableRecord ret = null;
    if (mTrans != null) {
      mTrans.AddObject((OdDbTextStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTableRecord), cPtr, true));
      ret = (OdDbTextStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTableRecord), cPtr, false);
    } else {
      ret = (OdDbTextStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTableRecord), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This flag getter and setter pair, like the three that follow, reads or writes one boolean on
  /// the native record, with no managed-side caching.
  /// </summary>
  public bool isShapeFile() {
    bool ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_isShapeFile(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsShapeFile(bool bShapeFile) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setIsShapeFile(swigCPtr, bShapeFile);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isVertical() {
    bool ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_isVertical(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsVertical(bool bVertical) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setIsVertical(swigCPtr, bVertical);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isBackwards() {
    bool ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_isBackwards(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsBackwards(bool bBackwards) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setIsBackwards(swigCPtr, bBackwards);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isUpsideDown() {
    bool ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_isUpsideDown(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsUpsideDown(bool bUpsideDown) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setIsUpsideDown(swigCPtr, bUpsideDown);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// No range checks are made in managed code. Values read or written by this and the other numeric
  /// accessors go to and from the native record unchanged.
  /// </summary>
  public double textSize() {
    double ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_textSize(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTextSize(double vSize) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setTextSize(swigCPtr, vSize);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double xScale() {
    double ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_xScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXScale(double xFactor) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setXScale(swigCPtr, xFactor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double obliquingAngle() {
    double ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_obliquingAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObliquingAngle(double vAngle) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setObliquingAngle(swigCPtr, vAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Stored separately from textSize; setting one through this wrapper does not touch the other.
  /// </summary>
  public double priorSize() {
    double ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_priorSize(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPriorSize(double vSize) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setPriorSize(swigCPtr, vSize);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string fileName() {
    string ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_fileName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is handed straight to the native call; any conversion or validation happens on the
  /// native side.
  /// </summary>
  public void setFileName(string sUniFont) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setFileName(swigCPtr, sUniFont);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string bigFontFileName() {
    string ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_bigFontFileName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBigFontFileName(string sBigFont) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setBigFontFileName(swigCPtr, sBigFont);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void font(ref string typeface, out bool bold, out bool italic, out int charset, out int pitchAndFamily) {
    // typeface is copied into a CoTaskMem UTF-16 buffer whose address is passed by reference. A
    // null typeface yields a zero pointer.
    IntPtr ptrBackup = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(typeface);
    var cptr_typeface = ptrBackup;
    try {
      TD_DbPINVOKE.OdDbTextStyleTableRecord_font(swigCPtr, ref cptr_typeface, out bold, out italic, out charset, out pitchAndFamily);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The string is re-read only when native code replaced the pointer. If native code left it
      // unchanged, typeface keeps the value the caller passed. This runs in finally, so it happens
      // even when the pending exception is thrown.
      if(cptr_typeface != ptrBackup)
          typeface = System.Runtime.InteropServices.Marshal.PtrToStringUni(cptr_typeface);
      // Frees the buffer allocated above, not any buffer the native side may have substituted.
      // Freeing a zero pointer is a no-op.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(ptrBackup);
    }
  }

  /// <summary>
  /// Unlike font, the typeface goes in as a plain string, so no manual buffer management is needed.
  /// </summary>
  public void setFont(string typeface, bool bold, bool italic, int charset, int pitchAndFamily) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_setFont(swigCPtr, typeface, bold, italic, charset, pitchAndFamily);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is forwarded as a raw pointer with no checks, and the native integer status is cast to
  /// OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// A null filer becomes a zero handle through getCPtr, and the native result code is returned
  /// unchanged as OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes this record's fields through the given filer. No status is returned, so only the
  /// pending native exception reports failure.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Output counterpart of dxfInFields, reporting failure only through the pending exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Older DXF layout variant. It uses the same filer and result handling as dxfInFields.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to the native whole-object DXF read rather than the fields-only variant.
  /// </summary>
  public override Teigha.Core.OdResult dxfIn(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Forwards the close notification; any exception raised natively surfaces here after the call.
  /// </summary>
  public override void subClose() {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// erasing is forwarded unchanged, and the native status comes back as OdResult.
  /// </summary>
  public override Teigha.Core.OdResult subErase(bool erasing) {
    int ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// pNewObject is passed as its OdDbObject pointer, so any derived wrapper is accepted.
  /// </summary>
  public override void subHandOverTo(OdDbObject pNewObject) {
    TD_DbPINVOKE.OdDbTextStyleTableRecord_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bit flags unchanged as an unsigned integer.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both enums are passed as their integer values, and exchangeXData is filled by native code.
  /// </summary>
  public override OdDbObject decomposeForSave(OdDbObject.SaveType format, Teigha.Core.DwgVersion ver, Teigha.TD.OdDbObjectId replaceId, out bool exchangeXData) {
    Teigha.Core.MemoryTransaction mTrans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The returned object is wrapped as a general OdDbObject, not as a text style record, using
    // the same transaction-based ownership split as cast.
    IntPtr cPtr = TD_DbPINVOKE.OdDbTextStyleTableRecord_decomposeForSave(swigCPtr, (int)format, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
    OdDbObject ret = null;
    if (mTrans != null) {
      mTrans.AddObject((OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    } else {
      ret = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, so it can report the native class name before any wrapper exists for that
  /// pointer.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbTextStyleTableRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType, exposing it under this separate name.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}
}
