/*
 * Wraps a native dimension-style table for managed code. Each method passes the held native
 * pointer to a TD_DbPINVOKE entry point, then rethrows any exception the native side left pending.
 * When a memory transaction is current, objects from createObject or cast are registered with it.
 * A wrapper deletes its native object only if it was built with cMemoryOwn true, and Dispose
 * deletes it at most once.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;
namespace Teigha.TD {
public class OdDbDimStyleTable : Teigha.TD.OdDbSymbolTable {
  /// <summary>
  /// Holds the pointer at this class's own native type, kept apart from the upcast pointer given to
  /// the base class, so calls made here pass the table's own address.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDimStyleTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDimStyleTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDimStyleTable obj) {
    // A null wrapper maps to a zero handle, so callers can pass null straight through to native
    // calls.
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the native delete and the handle is zeroed afterwards. A second
    // Dispose, even from another thread under the same lock, then finds a zero handle and skips
    // deletion. Base cleanup runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDimStyleTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbDimStyleTable cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_ptr = TD_DbPINVOKE.OdDbDimStyleTable_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDimStyleTable ret = null;
    // With an active transaction, the transaction keeps an owning wrapper and the caller gets a
    // second, non-owning wrapper over the same pointer, so only the transaction's copy deletes the
    // native object. With no transaction, the caller's wrapper owns it.
    if(mt != null){
      mt.AddObject(ret = (OdDbDimStyleTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTable), tmp_ptr, true));
      ret = (OdDbDimStyleTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTable), tmp_ptr, false);
    } else
      ret = (OdDbDimStyleTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTable), tmp_ptr, true);
    // Native failures are stored as a pending exception instead of crossing the boundary, so this
    // check raises them only after the wrapper has been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor wrapper is created with ownership false, so disposing it leaves the native
    // class descriptor in place.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDimStyleTable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDimStyleTable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol class is passed by its native pointer, and the result is wrapped without
    // ownership, as in isA.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDimStyleTable_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbDimStyleTable createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_ptr = TD_DbPINVOKE.OdDbDimStyleTable_createObject();
    OdDbDimStyleTable ret = null;
    // Follows the same ownership split as cast: the transaction's wrapper owns the new table and
    // the returned one does not.
    if(mt != null){
      mt.AddObject(ret = (OdDbDimStyleTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTable), tmp_ptr, true));
      ret = (OdDbDimStyleTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTable), tmp_ptr, false);
    } else
      ret = (OdDbDimStyleTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTable), tmp_ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.TD.OdDbObjectId add(Teigha.TD.OdDbSymbolTableRecord pRecord) {
    // The record goes in by its native pointer, and the returned id wrapper owns its own native id
    // value.
    Teigha.TD.OdDbObjectId ret = new Teigha.TD.OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTable_add(swigCPtr, Teigha.TD.OdDbSymbolTableRecord.getCPtr(pRecord)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(Teigha.TD.OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDimStyleTable_dwgInFields(swigCPtr, Teigha.TD.OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The native result code arrives as an int and is cast to OdResult without a range check, so
    // an unknown code becomes an unnamed enum value.
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(Teigha.TD.OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbDimStyleTable_dwgOutFields(swigCPtr, Teigha.TD.OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(Teigha.TD.OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDimStyleTable_dxfInFields(swigCPtr, Teigha.TD.OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(Teigha.TD.OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDimStyleTable_dxfOutFields(swigCPtr, Teigha.TD.OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed through unchanged as a raw pointer, so the caller provides the memory it
  /// points to.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbDimStyleTable_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static so it can be called with only a raw pointer, before any wrapper exists for it.
    string ret = TD_DbPINVOKE.OdDbDimStyleTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

              public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
            {
                // Forwards to the inherited drawableType and exposes it under a virtual vb_ name.
                return drawableType();
            }
}

}
