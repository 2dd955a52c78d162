/*
 * Makes the native drawing manager callable from managed code. Each public method passes swigCPtr
 * and its marshalled arguments to one TD_DbPINVOKE function, then checks SWIGPendingException
 * before returning the native result. The only per-instance state the methods read is swigCPtr:
 * the constructor sets it once and Dispose zeroes it, so any call after disposal sends a null
 * native pointer. Strings that come back from native code share one pattern: a COM task memory
 * buffer is allocated, compared after the call, read back if replaced, and freed in a finally
 * block. Several methods write sheet, view, sketch, constraint or transaction ids to out
 * parameters, and other methods take integers of the same names and types, which are forwarded
 * without any managed check.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper around the native drawing manager. Each method forwards to one native entry
/// point through swigCPtr and turns a pending native error into a managed exception. Most methods
/// also return an OdResult status, so callers must check both the exception and the result.
/// </summary>
public class OdSyDrawingMgr : Teigha.Core.OdRxObject {
  /// <summary>
  /// Holds cPtr exactly as the constructor received it, paired with this wrapper. Because the pair
  /// is a HandleRef, the wrapper stays reachable for the whole of any P/Invoke call that receives
  /// it. Every instance method reads this field; only Dispose replaces it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer and does not create a native object. cMemoryOwn goes to the
  /// base constructor, and Dispose here deletes the native object only while swigCMemOwn is true,
  /// so the flag decides whether disposing this wrapper frees native memory.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdSyDrawingMgr(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSyDrawingMgr_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer returned by the native upcast call, while this field
    // keeps cPtr unchanged. The methods declared in this class therefore always pass the pointer
    // as the drawing manager type, not as the base type.
    this.swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSyDrawingMgr obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer rather than causing a managed NullReferenceException.
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Dispose runs under a lock on this instance, so two threads disposing at once cannot both
  /// delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock is taken on the instance itself, so Dispose also waits for any other code that
    // holds a lock on the same wrapper object, and such code waits for Dispose.
    lock(this) {
      // A zero handle means an earlier Dispose already ran on this wrapper, or the wrapper was
      // built around a null pointer. In both cases native code is not called, and only the base
      // class is disposed.
      if(this.swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated Dispose, or one reached
          // again through the base class, never frees the same object twice.
          swigCMemOwn = false;
          // The delete call receives the HandleRef, so this wrapper stays reachable until the
          // native delete returns.
          TD_DbPINVOKE.delete_OdSyDrawingMgr(this.swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the memory. Any later call on
        // this instance then passes a null native pointer.
        this.swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every path, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Three overloads map to three separate native entry points. The shorter ones leave the omitted
  /// arguments to the native side's defaults instead of passing managed defaults.
  /// </summary>
  public virtual bool attachTo(OdDbDatabase pHostDb, bool bForceCreateNew, Teigha.Core.OdError pIdwError) {
    // Each wrapper argument is reduced to its native pointer through its own getCPtr, and
    // bForceCreateNew is passed unchanged. The bool from native code is returned only when no
    // native error is pending. Otherwise the exception replaces the result, and the caller never
    // sees that bool.
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_attachTo__SWIG_0(this.swigCPtr, OdDbDatabase.getCPtr(pHostDb), bForceCreateNew, Teigha.Core.OdError.getCPtr(pIdwError));
    // Native errors are not thrown across the P/Invoke boundary; they are recorded as pending and
    // rethrown here. This check must come right after the native call and before returning, or the
    // error would surface on some later unrelated call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool attachTo(OdDbDatabase pHostDb, bool bForceCreateNew) {
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_attachTo__SWIG_1(this.swigCPtr, OdDbDatabase.getCPtr(pHostDb), bForceCreateNew);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool attachTo(OdDbDatabase pHostDb) {
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_attachTo__SWIG_2(this.swigCPtr, OdDbDatabase.getCPtr(pHostDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// detach returns nothing, so the only way a caller learns of a native failure is the exception
  /// thrown on the next line.
  /// </summary>
  public virtual void detach() {
    TD_DbPINVOKE.OdSyDrawingMgr_detach(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer is a plain bool with no OdResult beside it. A native failure therefore shows only
  /// as a thrown exception, never as a separate status value.
  /// </summary>
  public virtual bool isDirty() {
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_isDirty(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only pHostDb's native pointer is sent. As with detach, there is no return value, so success
  /// can only be assumed when no exception is thrown.
  /// </summary>
  public virtual void saveIdwInDwg(OdDbDatabase pHostDb) {
    TD_DbPINVOKE.OdSyDrawingMgr_saveIdwInDwg(this.swigCPtr, OdDbDatabase.getCPtr(pHostDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This query and the four after it have the same shape: a ulong view id is passed unchanged and
  /// a bool comes back with no OdResult. Nothing here checks the id, so an id of 0 or one that
  /// native code does not know is left to native code to handle.
  /// </summary>
  public virtual bool inheritViewStyle(ulong invViewId) {
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_inheritViewStyle(this.swigCPtr, invViewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool inheritSectionCut(ulong invViewId) {
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_inheritSectionCut(this.swigCPtr, invViewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool tangentEdgeVisibility(ulong invViewId) {
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_tangentEdgeVisibility(this.swigCPtr, invViewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool interferenceEdgesVisibility(ulong invViewId) {
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_interferenceEdgesVisibility(this.swigCPtr, invViewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool foreshortened(ulong invViewId) {
    bool ret = TD_DbPINVOKE.OdSyDrawingMgr_foreshortened(this.swigCPtr, invViewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload returns the sheet id directly and gives no status. The overload with an out
  /// parameter also returns an OdResult for callers that need to detect failure.
  /// </summary>
  public virtual uint getActiveSheetId() {
    // The uint from native code is returned as is. Because this overload has no status, a native
    // value meaning "no sheet" could not be told apart here from a real id. Use the out overload
    // when failure must be detected.
    uint ret = TD_DbPINVOKE.OdSyDrawingMgr_getActiveSheetId__SWIG_0(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sheetName is converted by the P/Invoke declaration's own string marshalling, not by code in
  /// this method, and nothing is returned through it. A null sheetName is handed on without any
  /// managed check.
  /// </summary>
  public virtual Teigha.Core.OdResult addNewDrawingDocument(string sheetName, bool b) {
    // The native int return is cast to OdResult without any check, so a value that no enum member
    // covers passes through unchanged.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_addNewDrawingDocument(this.swigCPtr, sheetName, b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult openCachedDrawingDoc(string fullFileName, bool openVisible) {
    // As in addNewDrawingDocument, the int is turned into OdResult by a plain cast. For example, a
    // native 5 becomes (OdResult)5, whether or not the enum has a member with that value, so
    // callers comparing results should not assume every value has a name.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_openCachedDrawingDoc(this.swigCPtr, fullFileName, openVisible);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only swigCPtr is sent. The OdResult is whatever native code reported for the save, and a
  /// pending native error replaces it with an exception.
  /// </summary>
  public virtual Teigha.Core.OdResult saveDrawingDoc() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_saveDrawingDoc(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult closeDrawingDoc(bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_closeDrawingDoc(this.swigCPtr, b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setDocumentDirty(bool arg0) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setDocumentDirty(this.swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getDrawingDocName(ref string fileName) {
    // The string is copied into COM task memory so the native side can receive it and hand back a
    // pointer through the ref argument. A null fileName gives IntPtr.Zero here, which the native
    // call may then replace.
    IntPtr ptrTo_fileName = Marshal.StringToCoTaskMemUni(fileName);
    // The original pointer is kept so the finally block can tell whether the native side replaced
    // the buffer.
    IntPtr orig_fileName = ptrTo_fileName;
    try {
      // Native code receives the address of ptrTo_fileName, not a copy, so it can overwrite this
      // local pointer. That overwrite is the change the finally block looks for when it compares
      // against orig_fileName.
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getDrawingDocName(this.swigCPtr, ref ptrTo_fileName);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The caller's string is read back only when the native side stored a different pointer. If
      // the pointer is unchanged, fileName keeps the value passed in. This runs in finally, so a
      // replaced string is copied back even when a pending native exception is thrown.
      if (ptrTo_fileName != orig_fileName) fileName = Marshal.PtrToStringUni(ptrTo_fileName);
      // The buffer allocated before the call is freed in every case, whether or not the pointer
      // was replaced. Example: the caller passes "a.dwg". If native code leaves the pointer alone,
      // fileName stays "a.dwg". If it stores a new pointer, fileName becomes the text at that
      // pointer. Either way, the "a.dwg" buffer is released here.
      Marshal.FreeCoTaskMem(orig_fileName);
    }
  }

  public virtual Teigha.Core.OdResult setDrawingDocName(string fileName) {
    // Unlike getDrawingDocName, fileName goes through the declaration's plain string marshalling
    // rather than the COM-memory exchange, so it is input only and the caller's string never
    // changes.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setDrawingDocName(this.swigCPtr, fileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getDrawingDocVersion(out int majorVer) {
    // majorVer is written through the out parameter by the native call. When a pending error is
    // rethrown, the caller's code after this call does not run, so that value is never read.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getDrawingDocVersion(this.swigCPtr, out majorVer);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getDrawingDocDatabaseRevisionId(ref string revisionId) {
    // Same ref-string exchange as getDrawingDocName. revisionId is updated only when the native
    // side supplies a new buffer.
    IntPtr ptrTo_revisionId = Marshal.StringToCoTaskMemUni(revisionId);
    IntPtr orig_revisionId = ptrTo_revisionId;
    try {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getDrawingDocDatabaseRevisionId(this.swigCPtr, ref ptrTo_revisionId);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (ptrTo_revisionId != orig_revisionId) revisionId = Marshal.PtrToStringUni(ptrTo_revisionId);
      Marshal.FreeCoTaskMem(orig_revisionId);
    }
  }

  public virtual Teigha.Core.OdResult getFullDocumentName(string sFileName, string sLODName, ref string sFullDocName) {
    // Same ref-string exchange. sFileName and sLODName are input only; only sFullDocName can come
    // back changed.
    IntPtr ptrTo_sFullDocName = Marshal.StringToCoTaskMemUni(sFullDocName);
    IntPtr orig_sFullDocName = ptrTo_sFullDocName;
    try {
      // sFileName and sLODName use the declaration's own string marshalling, while sFullDocName
      // uses the manual buffer. Only that buffer can be replaced by native code and read back in
      // the finally block.
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getFullDocumentName(this.swigCPtr, sFileName, sLODName, ref ptrTo_sFullDocName);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (ptrTo_sFullDocName != orig_sFullDocName) sFullDocName = Marshal.PtrToStringUni(ptrTo_sFullDocName);
      Marshal.FreeCoTaskMem(orig_sFullDocName);
    }
  }

  public virtual Teigha.Core.OdResult refreshAllDocuments() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_refreshAllDocuments(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// b is forwarded unchanged. isAcadDWG reads a flag back through an out bool from its own native
  /// entry point.
  /// </summary>
  public virtual Teigha.Core.OdResult setAcadDWG(bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setAcadDWG(this.swigCPtr, b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag comes back through out, and the OdResult reports whether the query succeeded.
  /// </summary>
  public virtual Teigha.Core.OdResult isAcadDWG(out bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isAcadDWG(this.swigCPtr, out b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getActiveSheetId(out uint sheetID) {
    // This overload calls a different native entry point than the parameterless one.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getActiveSheetId__SWIG_1(this.swigCPtr, out sheetID);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult createSheet(OdDbObjectId arg0, out uint sheetID) {
    // The object id is passed by its native pointer. sheetID receives the new sheet's id.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_createSheet(this.swigCPtr, OdDbObjectId.getCPtr(arg0), out sheetID);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult activateSheet(uint sheetID, Teigha.Core.OdUInt64Array viewIds) {
    // The array is passed as a raw native pointer taken from its HandleRef, so the native side
    // works on the array's own native storage.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_activateSheet(this.swigCPtr, sheetID, Teigha.Core.OdUInt64Array.getCPtr(viewIds).Handle);
    // Reading .Handle drops the HandleRef, which would otherwise keep viewIds reachable during the
    // call. KeepAlive stops the garbage collector from finalizing the array wrapper, and perhaps
    // releasing its native storage, before the native call has returned. Removing it, or moving it
    // before the call, brings that risk back.
    GC.KeepAlive(viewIds);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sheetID and bRetainDepViews are forwarded unchanged. No managed check is made that the sheet
  /// exists, so an unknown id is left to native code.
  /// </summary>
  public virtual Teigha.Core.OdResult deleteSheet(uint sheetID, bool bRetainDepViews) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_deleteSheet(this.swigCPtr, sheetID, bRetainDepViews);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getSheetName(uint sheetID, ref string name) {
    // Same ref-string exchange as above, for the sheet name.
    IntPtr ptrTo_name = Marshal.StringToCoTaskMemUni(name);
    IntPtr orig_name = ptrTo_name;
    try {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getSheetName(this.swigCPtr, sheetID, ref ptrTo_name);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (ptrTo_name != orig_name) name = Marshal.PtrToStringUni(ptrTo_name);
      Marshal.FreeCoTaskMem(orig_name);
    }
  }

  /// <summary>
  /// viewIds is passed in the same raw-pointer way as activateSheet, so native code works on the
  /// caller's own array. Any views it reports are read from that array after the call, not from the
  /// return value, which carries only the status.
  /// </summary>
  public virtual Teigha.Core.OdResult getDrawingViews(uint sheetID, Teigha.Core.OdUInt64Array viewIds) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getDrawingViews(this.swigCPtr, sheetID, Teigha.Core.OdUInt64Array.getCPtr(viewIds).Handle);
    GC.KeepAlive(viewIds);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// addSelSet and updateSelSet have the same marshalling: selSetId is forwarded unchanged and the
  /// handle array is sent as a raw pointer. Their only difference is the native entry point they
  /// call.
  /// </summary>
  public virtual Teigha.Core.OdResult addSelSet(ulong selSetId, Teigha.Core.OdUInt64Array selectedObjHandles) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_addSelSet(this.swigCPtr, selSetId, Teigha.Core.OdUInt64Array.getCPtr(selectedObjHandles).Handle);
    // Same KeepAlive reason as in activateSheet: the array is kept alive until the native call
    // returns.
    GC.KeepAlive(selectedObjHandles);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult updateSelSet(ulong selSetId, Teigha.Core.OdUInt64Array selectedObjHandles) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_updateSelSet(this.swigCPtr, selSetId, Teigha.Core.OdUInt64Array.getCPtr(selectedObjHandles).Handle);
    // Kept alive for the same reason as in addSelSet.
    GC.KeepAlive(selectedObjHandles);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult deleteSelSet(ulong selSetId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_deleteSelSet(this.swigCPtr, selSetId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult addBaseView(uint sheet, Teigha.Core.ViewData viewData, out ulong viewId) {
    // viewId receives the id the native side assigns to the new base view.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_addBaseView(this.swigCPtr, sheet, Teigha.Core.ViewData.getCPtr(viewData), out viewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult addProjectedView(ulong viewId, Teigha.Core.EViewRepZoneType zone, Teigha.Core.OdGePoint3d placementPoint, out ulong projectedViewId) {
    // The zone enum is passed as its int value, so the managed enum values must stay in step with
    // the native ones.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_addProjectedView(this.swigCPtr, viewId, (int)zone, Teigha.Core.OdGePoint3d.getCPtr(placementPoint), out projectedViewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult breakViewAlignment(ulong viewId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_breakViewAlignment(this.swigCPtr, viewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// baseView and dependentView are both ulong, so passing them in the wrong order still compiles.
  /// Their order, and bIsHorizontal, matter only to native code.
  /// </summary>
  public virtual Teigha.Core.OdResult createViewAlignment(ulong baseView, ulong dependentView, bool bIsHorizontal) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_createViewAlignment(this.swigCPtr, baseView, dependentView, bIsHorizontal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Even an empty array is sent as a pointer to its native storage. What an empty list of views
  /// means is decided by native code, not here.
  /// </summary>
  public virtual Teigha.Core.OdResult updateView(Teigha.Core.OdUInt64Array viewIds) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_updateView(this.swigCPtr, Teigha.Core.OdUInt64Array.getCPtr(viewIds).Handle);
    GC.KeepAlive(viewIds);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// data stays inside a HandleRef, so it is kept alive for the call without a separate KeepAlive.
  /// </summary>
  public virtual Teigha.Core.OdResult editView(ulong viewId, Teigha.Core.ViewData data) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_editView(this.swigCPtr, viewId, Teigha.Core.ViewData.getCPtr(data));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// targetPosition is a 2-D point passed by its native pointer. No managed copy of its coordinates
  /// is made.
  /// </summary>
  public virtual Teigha.Core.OdResult moveView(ulong viewId, Teigha.Core.OdGePoint2d targetPosition) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_moveView(this.swigCPtr, viewId, Teigha.Core.OdGePoint2d.getCPtr(targetPosition));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// angle is forwarded as a double with no unit conversion or range reduction. For example, 7.0
  /// reaches native code as 7.0, not as a value folded into some range.
  /// </summary>
  public virtual Teigha.Core.OdResult rotateView(ulong viewId, double angle) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_rotateView(this.swigCPtr, viewId, angle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult copyView(uint sheetID, ulong srcViewId, out ulong targetViewId) {
    // targetViewId receives the id of the copy placed on sheetID.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_copyView(this.swigCPtr, sheetID, srcViewId, out targetViewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult deleteView(ulong viewId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_deleteView(this.swigCPtr, viewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike most members, this method and setViewStandardSettings are not virtual, so subclasses
  /// cannot override them.
  /// </summary>
  public Teigha.Core.OdResult getViewStandardSettings(OdDbDatabase pDb, OdDbViewRepStandardInfo viewSetting, out bool b1, out bool b2) {
    // b1 and b2 are written by the native call. viewSetting is handed over by its native pointer,
    // so native code can also fill that object in place.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getViewStandardSettings(this.swigCPtr, OdDbDatabase.getCPtr(pDb), OdDbViewRepStandardInfo.getCPtr(viewSetting), out b1, out b2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setViewStandardSettings(OdDbDatabase pDb, OdDbViewRepStandardInfo viewSetting) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setViewStandardSettings(this.swigCPtr, OdDbDatabase.getCPtr(pDb), OdDbViewRepStandardInfo.getCPtr(viewSetting));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getViewName(ulong viewId, ref string name) {
    // Same ref-string exchange as above, for the view name.
    IntPtr ptrTo_name = Marshal.StringToCoTaskMemUni(name);
    IntPtr orig_name = ptrTo_name;
    try {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getViewName(this.swigCPtr, viewId, ref ptrTo_name);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (ptrTo_name != orig_name) name = Marshal.PtrToStringUni(ptrTo_name);
      Marshal.FreeCoTaskMem(orig_name);
    }
  }

  /// <summary>
  /// arg0 and arg1 are plain inputs. arg2 goes across by its native pointer, so the view data can
  /// come back inside the caller's ViewData object rather than through the return value.
  /// </summary>
  public virtual Teigha.Core.OdResult getDrawingViewDataById(ulong arg0, bool arg1, Teigha.Core.ViewData arg2) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getDrawingViewDataById(this.swigCPtr, arg0, arg1, Teigha.Core.ViewData.getCPtr(arg2));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The dirty flag comes back through arg1, and the OdResult reports how the query went.
  /// setViewDirty sets the flag through its own native entry point.
  /// </summary>
  public virtual Teigha.Core.OdResult isViewDirty(ulong arg0, out bool arg1) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isViewDirty(this.swigCPtr, arg0, out arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setViewDirty(ulong arg0, bool arg1) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setViewDirty(this.swigCPtr, arg0, arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// b is forwarded unchanged. isDrawingManualUpdate reads the setting back through an out bool.
  /// </summary>
  public virtual Teigha.Core.OdResult setDrawingManualUpdate(bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setDrawingManualUpdate(this.swigCPtr, b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult isDrawingManualUpdate(out bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isDrawingManualUpdate(this.swigCPtr, out b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This pair works with a single uint setting. The non-virtual getViewStandardSettings and
  /// setViewStandardSettings work with a database and an OdDbViewRepStandardInfo object instead.
  /// </summary>
  public virtual Teigha.Core.OdResult getViewStandardSetting(out uint viewSetting) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getViewStandardSetting(this.swigCPtr, out viewSetting);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setViewStandardSetting(uint viewSetting) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setViewStandardSetting(this.swigCPtr, viewSetting);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pt is passed by its native pointer, so the centre can be written into the caller's 2-D point.
  /// setViewCenterPoint takes a 3-D point instead.
  /// </summary>
  public virtual Teigha.Core.OdResult getViewCenterPoint(ulong viewId, Teigha.Core.OdGePoint2d pt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getViewCenterPoint(this.swigCPtr, viewId, Teigha.Core.OdGePoint2d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setViewCenterPoint(ulong viewId, Teigha.Core.OdGePoint3d pt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setViewCenterPoint(this.swigCPtr, viewId, Teigha.Core.OdGePoint3d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult isDrawingViewResolved(ulong arg0, out bool arg1) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isDrawingViewResolved(this.swigCPtr, arg0, out arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// bgColor and dpi are forwarded without any range check. For example, a dpi of 0 or -1 reaches
  /// native code unchanged.
  /// </summary>
  public virtual Teigha.Core.OdResult setShadedViewOption(uint bgColor, int dpi) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setShadedViewOption(this.swigCPtr, bgColor, dpi);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is the only plain input. The two points and the vector are passed by their native
  /// pointers, so native code can write the camera data into the caller's objects.
  /// </summary>
  public virtual Teigha.Core.OdResult getCameraInfoFromView(ulong arg0, Teigha.Core.OdGePoint3d arg1, Teigha.Core.OdGePoint3d arg2, Teigha.Core.OdGeVector3d arg3) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getCameraInfoFromView(this.swigCPtr, arg0, Teigha.Core.OdGePoint3d.getCPtr(arg1), Teigha.Core.OdGePoint3d.getCPtr(arg2), Teigha.Core.OdGeVector3d.getCPtr(arg3));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult isViewScaleFromBase(ulong viewId, out bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isViewScaleFromBase(this.swigCPtr, viewId, out b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// dbScale is written through the out parameter. isViewScaleFromBase reports, through its own out
  /// bool, a separate flag for the same view id.
  /// </summary>
  public virtual Teigha.Core.OdResult getViewScale(ulong viewId, out double dbScale) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getViewScale(this.swigCPtr, viewId, out dbScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// minMaxPts is passed by its native pointer, so the box can be written into the caller's extents
  /// object. The return value carries only the status.
  /// </summary>
  public virtual Teigha.Core.OdResult getModelBBox(ulong viewId, Teigha.Core.OdGeExtents3d minMaxPts) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getModelBBox(this.swigCPtr, viewId, Teigha.Core.OdGeExtents3d.getCPtr(minMaxPts));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult addDetailView(ulong parentView, Teigha.Core.ViewData viewData, Teigha.Core.OdGePoint3dArray boundary, out ulong ppDetaiView) {
    // ppDetaiView receives the id of the new detail view.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_addDetailView(this.swigCPtr, parentView, Teigha.Core.ViewData.getCPtr(viewData), Teigha.Core.OdGePoint3dArray.getCPtr(boundary), out ppDetaiView);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult editDetailView(ulong viewId, Teigha.Core.ViewData viewData) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_editDetailView(this.swigCPtr, viewId, Teigha.Core.ViewData.getCPtr(viewData));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult editDetailViewBoundary(ulong viewId, Teigha.Core.OdGePoint3dArray boundary, Teigha.Core.EDetailViewFenceType boundaryType, bool bUpdateViews) {
    // The fence type crosses as an int, like the other enum arguments in this class.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_editDetailViewBoundary(this.swigCPtr, viewId, Teigha.Core.OdGePoint3dArray.getCPtr(boundary), (int)boundaryType, bUpdateViews);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult createViewSketch(ulong viewId, Teigha.Core.OdGeCurve3dPtrArray sketchCurves, Teigha.Core.OdInt32Array arg2, Teigha.Core.OdInt32Array arg3, out uint sketchId) {
    // The curve array goes through its HandleRef, while the two int arrays are passed as raw
    // pointers.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_createViewSketch(this.swigCPtr, viewId, Teigha.Core.OdGeCurve3dPtrArray.getCPtr(sketchCurves), Teigha.Core.OdInt32Array.getCPtr(arg2).Handle, Teigha.Core.OdInt32Array.getCPtr(arg3).Handle, out sketchId);
    // Only the two int arrays need KeepAlive, because sketchCurves stays wrapped in a HandleRef
    // for the whole call.
    GC.KeepAlive(arg2); GC.KeepAlive(arg3);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshalling as createViewSketch, except that bUpdateViews is passed in place of the out
  /// sketchId, so nothing but the status comes back.
  /// </summary>
  public virtual Teigha.Core.OdResult editViewSketch(ulong viewId, Teigha.Core.OdGeCurve3dPtrArray sketchCurves, Teigha.Core.OdInt32Array arg2, Teigha.Core.OdInt32Array arg3, bool bUpdateViews) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_editViewSketch(this.swigCPtr, viewId, Teigha.Core.OdGeCurve3dPtrArray.getCPtr(sketchCurves), Teigha.Core.OdInt32Array.getCPtr(arg2).Handle, Teigha.Core.OdInt32Array.getCPtr(arg3).Handle, bUpdateViews);
    // Kept alive for the same reason as in createViewSketch.
    GC.KeepAlive(arg2); GC.KeepAlive(arg3);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The curve array stays in a HandleRef, and the result comes back through isValid. The OdResult
  /// tells whether the check itself could run.
  /// </summary>
  public virtual Teigha.Core.OdResult isValidSketchForSectionView(Teigha.Core.OdGeCurve3dPtrArray sketchCurves, out bool isValid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isValidSketchForSectionView(this.swigCPtr, Teigha.Core.OdGeCurve3dPtrArray.getCPtr(sketchCurves), out isValid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult changeSectionParticipation(ulong viewId, Teigha.Core.OdUInt64Array pBodyIds, byte participation, bool bNoBodyNoAHLCompute) {
    // participation crosses as a single byte. PLAIN_setBodySectionParticipation instead takes the
    // EAllowSectionParticipation enum as an int.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_changeSectionParticipation(this.swigCPtr, viewId, Teigha.Core.OdUInt64Array.getCPtr(pBodyIds).Handle, participation, bNoBodyNoAHLCompute);
    // Same KeepAlive reason as for the other raw array pointers.
    GC.KeepAlive(pBodyIds);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult addSectionView(ulong parentView, uint sketchId, Teigha.Core.ViewData sectionViewData, bool bViewDirectionLeft, out ulong ppSectionView) {
    // ppSectionView receives the id of the new section view. sketchId is an id such as the one
    // createViewSketch produces.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_addSectionView(this.swigCPtr, parentView, sketchId, Teigha.Core.ViewData.getCPtr(sectionViewData), bViewDirectionLeft, out ppSectionView);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult editSectionView(ulong viewId, Teigha.Core.ViewData data) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_editSectionView(this.swigCPtr, viewId, Teigha.Core.ViewData.getCPtr(data));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg1 is written by the native call. viewId is forwarded unchanged.
  /// </summary>
  public virtual Teigha.Core.OdResult reverseSectionViewCutter(ulong viewId, out bool arg1) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_reverseSectionViewCutter(this.swigCPtr, viewId, out arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// info is passed by its native pointer, and fileName by the declaration's string marshalling.
  /// Both are forwarded without managed checks.
  /// </summary>
  public virtual Teigha.Core.OdResult passBodyOccInfoToIdw(Teigha.Core.DWGSynergyOccurrenceInfo info, string fileName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_passBodyOccInfoToIdw(this.swigCPtr, Teigha.Core.DWGSynergyOccurrenceInfo.getCPtr(info), fileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setModelSpaceDirty(bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setModelSpaceDirty(this.swigCPtr, b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The loaded state comes back through b. loadDWGBody, just below, takes a file name and returns
  /// only a status.
  /// </summary>
  public virtual Teigha.Core.OdResult isDWGBodyLoaded(out bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isDWGBodyLoaded(this.swigCPtr, out b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult loadDWGBody(string fileName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_loadDWGBody(this.swigCPtr, fileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult isViewBodyStateDirty(ulong viewId, out bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isViewBodyStateDirty(this.swigCPtr, viewId, out b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult computeViewBodyOverrides(ulong viewId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_computeViewBodyOverrides(this.swigCPtr, viewId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// version is passed by its native pointer and sSOIFilePath as a plain string. getInvASMVersion
  /// fills an ASMVersion object in the same pointer-passing way.
  /// </summary>
  public virtual Teigha.Core.OdResult dumpViewBodyOverrides(ulong viewId, string sSOIFilePath, Teigha.Core.ASMVersion version) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_dumpViewBodyOverrides(this.swigCPtr, viewId, sSOIFilePath, Teigha.Core.ASMVersion.getCPtr(version));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// version is the caller's object, passed by its native pointer, so the version is written into
  /// it rather than returned.
  /// </summary>
  public virtual Teigha.Core.OdResult getInvASMVersion(Teigha.Core.ASMVersion version) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getInvASMVersion(this.swigCPtr, Teigha.Core.ASMVersion.getCPtr(version));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult updateConfigurations() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_updateConfigurations(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult fixupBodyOccInfo(string fileName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_fixupBodyOccInfo(this.swigCPtr, fileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult addCurveConstraint(OdDbDatabase arg0, uint arg1, ulong viewId, ulong bodyId, SWIGTYPE_p_OdDbEdgeRep edgeData, out int constraintId) {
    // constraintId receives the id that removeCurveConstraint, getCurveConstraintStatus,
    // getEdgeIds and setFaceId take back.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_addCurveConstraint(this.swigCPtr, OdDbDatabase.getCPtr(arg0), arg1, viewId, bodyId, SWIGTYPE_p_OdDbEdgeRep.getCPtr(edgeData), out constraintId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// viewId and constraintId are forwarded unchanged. Nothing here checks that constraintId came
  /// from addCurveConstraint.
  /// </summary>
  public virtual Teigha.Core.OdResult removeCurveConstraint(ulong viewId, int constraintId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_removeCurveConstraint(this.swigCPtr, viewId, constraintId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getCurveConstraintStatus(ulong viewId, int constraintId, out Teigha.Core.EConstraintStatus status) {
    // The status enum is filled by the native side through the out parameter.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getCurveConstraintStatus(this.swigCPtr, viewId, constraintId, out status);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getEdgeIds(ulong viewId, int constraintId, out ulong pEdgeIds, Teigha.Core.OdInt32Array arg3) {
    // pEdgeIds receives one 64-bit value through out, and the int array is passed as a raw
    // pointer.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getEdgeIds(this.swigCPtr, viewId, constraintId, out pEdgeIds, Teigha.Core.OdInt32Array.getCPtr(arg3).Handle);
    // Only arg3 loses its HandleRef, so it is the only argument kept alive explicitly.
    GC.KeepAlive(arg3);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setFaceId(ulong viewId, int constraintId, int faceId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_setFaceId(this.swigCPtr, viewId, constraintId, faceId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pGuid is passed by its native pointer, so the GUID can be written into the caller's holder
  /// object.
  /// </summary>
  public virtual Teigha.Core.OdResult getBodyRevisionGuid(ulong viewId, ulong bodyId, int constraintId, SWIGTYPE_p__GUID pGuid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getBodyRevisionGuid(this.swigCPtr, viewId, bodyId, constraintId, SWIGTYPE_p__GUID.getCPtr(pGuid));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// transactionId is produced here. abortTransaction, endTransaction and mergePreviousTransaction
  /// take that id back.
  /// </summary>
  public virtual Teigha.Core.OdResult startTransaction(string transactionName, out uint transactionId) {
    // transactionName goes through the declaration's string marshalling, and transactionId is
    // written by native code. When a pending error is rethrown, the caller does not get to use
    // that id.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_startTransaction(this.swigCPtr, transactionName, out transactionId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// abortTransaction, endTransaction and mergePreviousTransaction differ only in the native entry
  /// point they call. No managed record of started or finished ids is kept, so reusing or repeating
  /// an id is left to native code.
  /// </summary>
  public virtual Teigha.Core.OdResult abortTransaction(uint transactionId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_abortTransaction(this.swigCPtr, transactionId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult endTransaction(uint transactionId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_endTransaction(this.swigCPtr, transactionId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult mergePreviousTransaction(uint transactionId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_mergePreviousTransaction(this.swigCPtr, transactionId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no id and, like the other transaction methods, keeps no managed state to reset.
  /// </summary>
  public virtual Teigha.Core.OdResult clearAllTransactions() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_clearAllTransactions(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult disableGlobalStyles(bool b) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_disableGlobalStyles(this.swigCPtr, b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed count of add and release calls is kept. Each call goes straight to its native entry
  /// point, and the two methods affect each other only through native state.
  /// </summary>
  public virtual Teigha.Core.OdResult addMarshalInterThreadDrawingManager() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_addMarshalInterThreadDrawingManager(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult releaseMarshalInterThreadDrawingManager() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_releaseMarshalInterThreadDrawingManager(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// There is no out flag here: the OdResult itself is the whole answer.
  /// </summary>
  public virtual Teigha.Core.OdResult isConnectionAlive() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_isConnectionAlive(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult loadInventorServerDlls() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_loadInventorServerDlls(this.swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult createViewShadedImage(ulong view, uint color, int dpi, string fileName, Teigha.Core.OdGeExtents3d minMaxPts, ref string errString) {
    // Same ref-string exchange as above. errString is replaced only when the native side supplies
    // new text, so on success the caller's value may stay as it was.
    IntPtr ptrTo_errString = Marshal.StringToCoTaskMemUni(errString);
    IntPtr orig_errString = ptrTo_errString;
    try {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_createViewShadedImage(this.swigCPtr, view, color, dpi, fileName, Teigha.Core.OdGeExtents3d.getCPtr(minMaxPts), ref ptrTo_errString);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // Example: the caller passes an empty errString. If native code leaves the pointer
      // unchanged, errString stays empty. If it stores a new pointer, errString becomes that text.
      // This happens even when a pending exception is about to leave the method.
      if (ptrTo_errString != orig_errString) errString = Marshal.PtrToStringUni(ptrTo_errString);
      Marshal.FreeCoTaskMem(orig_errString);
    }
  }

  /// <summary>
  /// The count comes back through the out parameter, and only the status is returned.
  /// </summary>
  public virtual Teigha.Core.OdResult getUnresolvedFilesCount(out uint unresolvedFilesCount) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getUnresolvedFilesCount(this.swigCPtr, out unresolvedFilesCount);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// viewIds is a raw pointer kept alive below. ppResult stays in a HandleRef, so native code can
  /// fill the caller's string array in place.
  /// </summary>
  public virtual Teigha.Core.OdResult getOutOfDateReferences(Teigha.Core.OdUInt64Array viewIds, Teigha.Core.OdStringArray ppResult) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getOutOfDateReferences(this.swigCPtr, Teigha.Core.OdUInt64Array.getCPtr(viewIds).Handle, Teigha.Core.OdStringArray.getCPtr(ppResult));
    GC.KeepAlive(viewIds);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getMemberFile(string factoryFileName, string memberRowName, string LODName, ref string memberFileName) {
    // Same ref-string exchange. The first three strings are input only.
    IntPtr ptrTo_memberFileName = Marshal.StringToCoTaskMemUni(memberFileName);
    IntPtr orig_memberFileName = ptrTo_memberFileName;
    try {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getMemberFile(this.swigCPtr, factoryFileName, memberRowName, LODName, ref ptrTo_memberFileName);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (ptrTo_memberFileName != orig_memberFileName) memberFileName = Marshal.PtrToStringUni(ptrTo_memberFileName);
      Marshal.FreeCoTaskMem(orig_memberFileName);
    }
  }

  public virtual Teigha.Core.OdResult getActiveInvProject(ref string sFullDocName, out bool arg1) {
    // Same ref-string exchange for sFullDocName. arg1 is a plain out value filled by the native
    // call.
    IntPtr ptrTo_sFullDocName = Marshal.StringToCoTaskMemUni(sFullDocName);
    IntPtr orig_sFullDocName = ptrTo_sFullDocName;
    try {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_getActiveInvProject(this.swigCPtr, ref ptrTo_sFullDocName, out arg1);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      if (ptrTo_sFullDocName != orig_sFullDocName) sFullDocName = Marshal.PtrToStringUni(ptrTo_sFullDocName);
      Marshal.FreeCoTaskMem(orig_sFullDocName);
    }
  }

  /// <summary>
  /// arg0 is an opaque pointer holder, and only its native pointer is forwarded. arg1 is passed
  /// unchanged.
  /// </summary>
  public virtual Teigha.Core.OdResult editInventorView(SWIGTYPE_p_OdDbViewRepInfo arg0, ulong arg1) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_editInventorView(this.swigCPtr, SWIGTYPE_p_OdDbViewRepInfo.getCPtr(arg0), arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the database and the object id go across as native pointers taken from their own getCPtr.
  /// </summary>
  public virtual Teigha.Core.OdResult syncShadedViewOptionToInventor(OdDbDatabase arg0, OdDbObjectId arg1) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_syncShadedViewOptionToInventor(this.swigCPtr, OdDbDatabase.getCPtr(arg0), OdDbObjectId.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult findCorrectSheet(OdDbObjectId arg0, out uint arg1, bool arg2, uint arg3) {
    // arg1 is filled by the native call. The remaining arguments are inputs.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_findCorrectSheet(this.swigCPtr, OdDbObjectId.getCPtr(arg0), out arg1, arg2, arg3);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult PLAIN_updateView(ulong invViewId, Teigha.Core.OdGePoint3d eye, Teigha.Core.OdGePoint3d target, Teigha.Core.OdGeVector3d upVector, Teigha.Core.OdGePoint3d viewportCenter, Teigha.Core.OdGePoint2d viewportCropUR, Teigha.Core.OdGePoint2d viewportCropLL) {
    // The eye, up vector, centre and crop points are passed as HandleRefs, while target is passed
    // as its raw native pointer.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_updateView(this.swigCPtr, invViewId, Teigha.Core.OdGePoint3d.getCPtr(eye), Teigha.Core.OdGePoint3d.getCPtr(target).Handle, Teigha.Core.OdGeVector3d.getCPtr(upVector), Teigha.Core.OdGePoint3d.getCPtr(viewportCenter), Teigha.Core.OdGePoint2d.getCPtr(viewportCropUR), Teigha.Core.OdGePoint2d.getCPtr(viewportCropLL));
    // target is the only argument sent as a raw pointer, so it alone needs KeepAlive. The other
    // points and the vector stay in HandleRefs for the call.
    GC.KeepAlive(target);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fenceType crosses as an int, and the origin and point array stay in HandleRefs, so no
  /// KeepAlive is needed.
  /// </summary>
  public virtual Teigha.Core.OdResult PLAIN_updateDetailBoundary(ulong invViewId, Teigha.Core.EDetailViewFenceType fenceType, Teigha.Core.OdGePoint3d fenceOrigin, Teigha.Core.OdGePoint3dArray fencePoints) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_updateDetailBoundary(this.swigCPtr, invViewId, (int)fenceType, Teigha.Core.OdGePoint3d.getCPtr(fenceOrigin), Teigha.Core.OdGePoint3dArray.getCPtr(fencePoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void PLAIN_setTangentEdgeVisibility(ulong invViewId, bool val) {
    // The PLAIN_ setters return nothing, so failure shows up only as a thrown pending exception.
    TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_setTangentEdgeVisibility(this.swigCPtr, invViewId, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same shape as PLAIN_setTangentEdgeVisibility: a ulong id and a bool value are forwarded, and
  /// nothing is returned.
  /// </summary>
  public virtual void PLAIN_setForeshortened(ulong invViewId, bool val) {
    TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_setForeshortened(this.swigCPtr, invViewId, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void PLAIN_setInterferenceEdgesVisibility(ulong invViewId, bool val) {
    TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_setInterferenceEdgesVisibility(this.swigCPtr, invViewId, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void PLAIN_setInheritSections(ulong invViewId, bool val) {
    TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_setInheritSections(this.swigCPtr, invViewId, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three bools are forwarded in the order showHidden, shaded, fromParent. Swapping any two of
  /// them still compiles, so callers must match the declared order.
  /// </summary>
  public virtual void PLAIN_setViewStyle(ulong invViewId, bool showHidden, bool shaded, bool fromParent) {
    TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_setViewStyle(this.swigCPtr, invViewId, showHidden, shaded, fromParent);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.EAllowSectionParticipation PLAIN_getBodySectionParticipation(ulong invViewId, ulong bodyInstanceId) {
    // The native int is cast to EAllowSectionParticipation without range checking.
    Teigha.Core.EAllowSectionParticipation ret = (Teigha.Core.EAllowSectionParticipation)TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_getBodySectionParticipation(this.swigCPtr, invViewId, bodyInstanceId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void PLAIN_setBodySectionParticipation(ulong invViewId, ulong bodyInstanceId, Teigha.Core.EAllowSectionParticipation val) {
    // The enum crosses as an int, so the managed and native enum values must match.
    TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_setBodySectionParticipation(this.swigCPtr, invViewId, bodyInstanceId, (int)val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The import and export methods differ only in the native entry point they call. Both take the
  /// database by its native pointer and return nothing, so failure shows only as an exception.
  /// </summary>
  public virtual void PLAIN_importDataFromIdwDbStreams(OdDbDatabase dwgDb) {
    TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_importDataFromIdwDbStreams(this.swigCPtr, OdDbDatabase.getCPtr(dwgDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void PLAIN_exportDataToIdwDbStreams(OdDbDatabase dwgDb) {
    TD_DbPINVOKE.OdSyDrawingMgr_PLAIN_exportDataToIdwDbStreams(this.swigCPtr, OdDbDatabase.getCPtr(dwgDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This static helper takes a raw native pointer instead of a wrapper. It asks the native side
  /// for that object's class name and rethrows any pending native error like the instance methods.
  /// </summary>
  protected static String getRealClassName(IntPtr ptr) {
	// ptr is not wrapped in a HandleRef, so nothing in this call keeps an owning wrapper alive.
	// The caller must keep whatever owns ptr alive until the method returns.
	String ret = TD_DbPINVOKE.OdSyDrawingMgr_getRealClassName(ptr);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

}

}
