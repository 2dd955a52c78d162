/*
 * Wraps the native UCS symbol table and exposes its class information, casting, creation and
 * class-id lookup. Objects come back from native code as raw pointers and are wrapped through
 * Helpers.odrxCreateObjectInternalUniversal. The owning flag decides which wrapper deletes the
 * native object on Dispose. cast and createObject share one rule: when MemoryManager has a current
 * transaction, that transaction holds the owning wrapper and the caller gets a non-owning one.
 * Without a transaction, the caller's wrapper owns the object. Every native call is followed by a
 * pending-exception check.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbUCSTable : OdDbSymbolTable {
  private HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbUCSTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbUCSTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbUCSTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards means a repeated
    // Dispose neither deletes again nor reuses the old pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbUCSTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Example: with an active transaction, one native pointer gets two wrappers, an owning one added
  /// to the transaction and a non-owning one returned. Disposing the transaction deletes the table,
  /// and disposing the returned wrapper does not.
  /// </summary>
  public static OdDbUCSTable cast(OdRxObject pObj) {

      Teigha.Core.MemoryTransaction trans = MemoryManager.GetMemoryManager().GetCurrentTransaction();

      IntPtr ret = TD_DbPINVOKE.OdDbUCSTable_cast(OdRxObject.getCPtr(pObj));
      OdDbUCSTable newObj = null;

      if (trans != null)
      {
        trans.AddObject((IDisposable)(OdDbUCSTable)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdDbUCSTable ), ret, true)));
        newObj = ((OdDbUCSTable)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdDbUCSTable ), ret, false)));
      } else {
        newObj = ((OdDbUCSTable)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdDbUCSTable ), ret, true)));
      }
      // This check runs after the wrappers are built, so with a pending exception an owning
      // wrapper may already be registered in the transaction.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return newObj;
  }

  public static OdRxClass desc() {
      // The class descriptor is wrapped without ownership, so disposing it never deletes the
      // native descriptor.
      OdRxClass ret = ((OdRxClass)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdRxClass ), TD_DbPINVOKE.OdDbUCSTable_desc(), false)));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = ((OdRxClass)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdRxClass ), TD_DbPINVOKE.OdDbUCSTable_isA(swigCPtr), false)));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result of queryX is wrapped without ownership, and the same holds for the result of isA
    // above.
    OdRxObject ret = ((OdRxObject)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdRxObject ), TD_DbPINVOKE.OdDbUCSTable_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false)));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbUCSTable createObject() {

      Teigha.Core.MemoryTransaction trans = MemoryManager.GetMemoryManager().GetCurrentTransaction();

      IntPtr ret = TD_DbPINVOKE.OdDbUCSTable_createObject();
      OdDbUCSTable newObj = null;

      if (trans != null)
      {
        trans.AddObject((IDisposable)(OdDbUCSTable)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdDbUCSTable ), ret, true)));
        newObj = ((OdDbUCSTable)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdDbUCSTable ), ret, false)));
      } else {
        newObj = ((OdDbUCSTable)(Helpers.odrxCreateObjectInternalUniversal(typeof( OdDbUCSTable ), ret, true)));
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return newObj;
  }

  public virtual OdResult subGetClassID(IntPtr pClsid) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbUCSTable_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and it takes a raw pointer, so it can be called before any wrapper for that pointer
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbUCSTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to drawableType.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
