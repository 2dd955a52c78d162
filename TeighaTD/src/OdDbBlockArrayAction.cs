/*
 * Gives managed code a handle-based wrapper over a native block array action, where each method
 * forwards to a TD_DbPINVOKE entry point using the stored handle. The cast and createObject
 * factories wrap new pointers and give ownership either to the current memory transaction or to
 * the caller. Native exceptions recorded during a call are rethrown right after it. Dispose
 * deletes the native object only when owned, zeroes the handle, and then calls the base Dispose.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockArrayAction : OdDbBlockAction {
  /// <summary>
  /// Native pointer as this type; the base class keeps its own upcast pointer. It becomes
  /// IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the upcast pointer and the ownership flag, while this class stores the
  /// unconverted pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockArrayAction(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockArrayAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  new public static HandleRef getCPtr(OdDbBlockArrayAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking the instance keeps concurrent Dispose calls from deleting the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting, so a second pass cannot repeat the delete.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockArrayAction(swigCPtr);
        }
        // After this, the handle test fails on any later Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so base cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Casts pObj natively and wraps the result. When a transaction is current, the transaction holds
  /// the owning wrapper and the caller receives a non-owning one over the same pointer. Otherwise
  /// the caller's wrapper owns and deletes the native object.
  /// </summary>
  public static new OdDbBlockArrayAction cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockArrayAction_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockArrayAction ret = null;
    if(mt != null)
    {
      mt.AddObject((OdDbBlockArrayAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockArrayAction), cPtr, true));
      ret = (OdDbBlockArrayAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockArrayAction), cPtr, false);
    }
    else
      ret = (OdDbBlockArrayAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockArrayAction), cPtr, true);
    // A native failure recorded during the cast is thrown here.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned class descriptor is not owned by its wrapper.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockArrayAction_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetched through this instance's handle; the result is not owned.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockArrayAction_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol object for protocolClass is returned without ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockArrayAction_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the same ownership rule as cast to a freshly created native object.
  /// </summary>
  new public static OdDbBlockArrayAction createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockArrayAction_createObject();
    OdDbBlockArrayAction ret = null;
    if(mt != null)
    {
      mt.AddObject((OdDbBlockArrayAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockArrayAction), cPtr, true));
      ret = (OdDbBlockArrayAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockArrayAction), cPtr, false);
    }
    else
      ret = (OdDbBlockArrayAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockArrayAction), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int returned by the native reader becomes an OdResult by a direct cast.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockArrayAction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockArrayAction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockArrayAction_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockArrayAction_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, taking a raw native pointer rather than a wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockArrayAction_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Thin vb_ forwarders to inherited accessors, with no added behavior.
    /// </summary>
    public virtual string vb_name() { return name(); }

    public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }
    public uint vb_nodeId() { return nodeId(); }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
