/*
 * Gives managed callers access to the native sheet set manager, which creates, opens, finds and
 * closes sheet set databases and looks up sheets and sheet sets by file name and layout. The
 * wrapper that instance() returns does not own the native manager, so disposing or finalizing it
 * only zeroes its handle. Each method passes the handle to a TD_DbPINVOKE entry point, wraps the
 * returned pointer, and rethrows any pending native exception. Database and sheet results come
 * back as non-owning wrappers, while getDatabaseEnumerator takes ownership according to the
 * current memory transaction.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdSmSheetSetMgr : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native manager on dispose. It is protected so
  /// derived wrappers can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmSheetSetMgr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmSheetSetMgr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the finalizer still deletes an owned native object; Dispose()
  /// suppresses this path once cleanup has run.
  /// </summary>
  ~OdSmSheetSetMgr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before the delete call means a repeated Dispose never deletes twice. The
  /// handle is zeroed whether or not it was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmSheetSetMgr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }

    }
  }

  /// <summary>
  /// Each call builds a new wrapper around whatever pointer OdSmSheetSetMgr_instance returns, with
  /// ownership false, so Dispose on the result leaves the native manager alive.
  /// </summary>
  public static OdSmSheetSetMgr instance() {
    OdSmSheetSetMgr ret = new OdSmSheetSetMgr(TD_DbPINVOKE.OdSmSheetSetMgr_instance(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads call separate native entry points; both results are wrapped without
  /// ownership, so releasing the database is done through close or closeAll rather than Dispose.
  /// </summary>
  public virtual OdSmDatabase createDatabase(string filename, string templatefilename, bool bAlwaysCreate) {
    OdSmDatabase ret = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), TD_DbPINVOKE.OdSmSheetSetMgr_createDatabase__SWIG_0(swigCPtr, filename, templatefilename, bAlwaysCreate), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdSmDatabase createDatabase(string filename, string templatefilename) {
    OdSmDatabase ret = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), TD_DbPINVOKE.OdSmSheetSetMgr_createDatabase__SWIG_1(swigCPtr, filename, templatefilename), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads each call their own native entry point. Only this one passes a stream, and
  /// a null stream becomes a zero handle through getCPtr.
  /// </summary>
  public virtual OdSmDatabase openDatabase(string filename, bool bFailIfAlreadyOpen, Teigha.Core.OdStreamBuf file) {
    OdSmDatabase ret = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), TD_DbPINVOKE.OdSmSheetSetMgr_openDatabase__SWIG_0(swigCPtr, filename, bFailIfAlreadyOpen, Teigha.Core.OdStreamBuf.getCPtr(file)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdSmDatabase openDatabase(string filename, bool bFailIfAlreadyOpen) {
    OdSmDatabase ret = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), TD_DbPINVOKE.OdSmSheetSetMgr_openDatabase__SWIG_1(swigCPtr, filename, bFailIfAlreadyOpen), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdSmDatabase openDatabase(string filename) {
    OdSmDatabase ret = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), TD_DbPINVOKE.OdSmSheetSetMgr_openDatabase__SWIG_2(swigCPtr, filename), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a non-owning wrapper around whatever pointer the lookup returns for that file
  /// name.
  /// </summary>
  public virtual OdSmDatabase findOpenDatabase(string filename) {
    OdSmDatabase ret = (OdSmDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDatabase), TD_DbPINVOKE.OdSmSheetSetMgr_findOpenDatabase(swigCPtr, filename), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void closeAll() {
    TD_DbPINVOKE.OdSmSheetSetMgr_closeAll(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the database's native handle is passed; the managed db wrapper itself is not disposed
  /// here.
  /// </summary>
  public virtual void close(OdSmDatabase db) {
    TD_DbPINVOKE.OdSmSheetSetMgr_close(swigCPtr, OdSmDatabase.getCPtr(db));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned cookie is the value unSubscribe expects to remove this handler's registration.
  /// </summary>
  public virtual int subscribe(OdSmEvents eventHandler) {
    int ret = TD_DbPINVOKE.OdSmSheetSetMgr_subscribe(swigCPtr, OdSmEvents.getCPtr(eventHandler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void unSubscribe(int cookie) {
    TD_DbPINVOKE.OdSmSheetSetMgr_unSubscribe(swigCPtr, cookie);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmSheetSet getParentSheetSet(string dwg, string layout) {
    OdSmSheetSet ret = (OdSmSheetSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSet), TD_DbPINVOKE.OdSmSheetSetMgr_getParentSheetSet(swigCPtr, dwg, layout), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The layout handle is passed as a string, not as a numeric value.
  /// </summary>
  public virtual OdSmSheet getSheetFromLayout(string filename, string handle) {
    OdSmSheet ret = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), TD_DbPINVOKE.OdSmSheetSetMgr_getSheetFromLayout(swigCPtr, filename, handle), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the database getters, this result is owned. Inside a memory transaction, the
  /// transaction gets the owning wrapper and the caller a non-owning one. Otherwise the returned
  /// enumerator owns the native object and releases it on Dispose.
  /// </summary>
  public virtual OdSmEnumDatabase getDatabaseEnumerator() {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSheetSetMgr_getDatabaseEnumerator(swigCPtr);
    OdSmEnumDatabase ret = null;
    if (tr != null) {
      tr.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumDatabase), cPtr, true));
      ret = (OdSmEnumDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumDatabase),cPtr, false);
    } else {
      ret = (OdSmEnumDatabase)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumDatabase), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
