/*
 * Wraps a native block move action so managed code can use it. Each method passes the stored
 * native handle to a matching TD_DbPINVOKE entry point, then rethrows any exception the native
 * call left pending. The constructor keeps the raw pointer for this class's own calls and gives
 * the base an upcast pointer. Dispose frees the native object only while this wrapper owns it.
 * cast and createObject decide ownership by whether a memory transaction is current.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The process of a block reference action with type OdDbBlockMoveAction.
/// <para>Corresponding C++ library: TD_Db</para>
/// </summary>
public class OdDbBlockMoveAction : OdDbBlockAction {
  /// <summary>
  /// Native pointer used by every instance call; Dispose resets it to zero, so a second Dispose
  /// skips the delete.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockMoveAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockMoveAction_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class holds the upcast pointer, while this field keeps the original cPtr for the
    // OdDbBlockMoveAction_* calls.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbBlockMoveAction obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a re-entrant or repeated Dispose
        // cannot delete the same native object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockMoveAction(swigCPtr);
        }
        // The handle is zeroed even when another owner holds the memory, so this wrapper stops
        // referring to it.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs inside the lock so the base releases its own upcast handle in the same step.
      base.Dispose(disposing);
    }
  }

  static public OdDbBlockMoveAction cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr unmanagedPointer = TD_DbPINVOKE.OdDbBlockMoveAction_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockMoveAction ret = null;
    // With a transaction active, the transaction gets the owning wrapper and the caller gets a
    // non-owning one over the same pointer, so the caller's Dispose does not delete the object.
    if (mt != null) {
      mt.AddObject((OdDbBlockMoveAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockMoveAction), unmanagedPointer, true));
      ret = (OdDbBlockMoveAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockMoveAction), unmanagedPointer, false);
    } else {
      // Without a transaction, the returned wrapper owns the native object and deletes it on
      // Dispose.
      ret = (OdDbBlockMoveAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockMoveAction), unmanagedPointer, true);
    }
    // Checked only after the wrapper is built, so a pending native error still surfaces before the
    // result is returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the returned object never
    // deletes it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockMoveAction_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockMoveAction_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol extension is also wrapped without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockMoveAction_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  static public OdDbBlockMoveAction createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Uses the same transaction-dependent ownership split as cast.
    IntPtr unmanagedPointer = TD_DbPINVOKE.OdDbBlockMoveAction_createObject();
    OdDbBlockMoveAction ret = null;
    if (mt != null) {
      mt.AddObject((OdDbBlockMoveAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockMoveAction), unmanagedPointer, true));
      ret = (OdDbBlockMoveAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockMoveAction), unmanagedPointer, false);
    } else {
      ret = (OdDbBlockMoveAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockMoveAction), unmanagedPointer, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status comes back as an int and is cast to OdResult on return.
    int ret = TD_DbPINVOKE.OdDbBlockMoveAction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockMoveAction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockMoveAction_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockMoveAction_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so callers can ask the native class name
  /// before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockMoveAction_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members forward to inherited calls under distinct names.
  /// </summary>
  public virtual string vb_name() {
    return name();
  }

  public virtual Teigha.TD.OdDbBlockElement.HistoryCompression vb_historyCompression() {
    return historyCompression();
  }

  /// <summary>
  /// Unlike the other vb_ members this one is not virtual, so derived classes cannot override it.
  /// </summary>
  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
