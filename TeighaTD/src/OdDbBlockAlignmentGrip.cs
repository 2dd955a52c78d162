/*
 * Wraps a native block alignment grip for managed code: each method passes the stored native
 * handle to a TD_DbPINVOKE entry point and wraps what comes back. Instances come from cast or
 * createObject, which decide who owns the native object by checking whether a memory transaction
 * is current. After every native call, a pending native exception is checked and rethrown, so
 * failures reach the caller as managed exceptions. Dispose deletes the native object only when
 * this wrapper owns it, then hands on to the base class.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockAlignmentGrip : OdDbBlockGrip {
  /// <summary>
  /// Handle to the native object as this derived type; after Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, while this class keeps the
  /// original pointer for its own entry points. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockAlignmentGrip(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockAlignmentGrip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer rather than
  /// raising a managed NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  new public static HandleRef getCPtr(OdDbBlockAlignmentGrip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot delete
          // the same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockAlignmentGrip(swigCPtr);
        }
        // With the handle zeroed, a second Dispose skips straight to the base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, even when the handle was already zero, so the base class always
      // releases its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj and wraps the result. With a transaction open, it makes two
  /// wrappers on the same pointer: the owning one (true) goes to the transaction and the caller
  /// gets a non-owning one (false). Only one of them can delete the native object. With no
  /// transaction, the caller's wrapper owns it.
  /// </summary>
  public static new OdDbBlockAlignmentGrip cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAlignmentGrip_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockAlignmentGrip ret = null;
    if(mt != null)
    {
      mt.AddObject((OdDbBlockAlignmentGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignmentGrip), cPtr, true));
      ret = (OdDbBlockAlignmentGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignmentGrip), cPtr, false);
    }
    else
      ret = (OdDbBlockAlignmentGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignmentGrip), cPtr, true);
    // The check comes after wrapping, so a native failure during the cast is raised here instead
    // of being returned silently.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Class descriptor for this type, wrapped without ownership, so disposing the result leaves the
  /// native descriptor alive.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockAlignmentGrip_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looked up through this instance's handle rather than statically; the returned descriptor
  /// wrapper does not own it.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockAlignmentGrip_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol object found for protocolClass is wrapped without ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockAlignmentGrip_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction ownership split as cast, applied to a newly created native object.
  /// </summary>
  new public static OdDbBlockAlignmentGrip createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAlignmentGrip_createObject();
    OdDbBlockAlignmentGrip ret = null;
    if(mt != null)
    {
      mt.AddObject((OdDbBlockAlignmentGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignmentGrip), cPtr, true));
      ret = (OdDbBlockAlignmentGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignmentGrip), cPtr, false);
    }
    else
      ret = (OdDbBlockAlignmentGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignmentGrip), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int status is cast directly to OdResult with no range check.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockAlignmentGrip_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockAlignmentGrip_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockAlignmentGrip_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockAlignmentGrip_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector wrapper is created with ownership true, so disposing it frees the native
  /// vector it wraps.
  /// </summary>
  public Teigha.Core.OdGeVector3d orientation() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbBlockAlignmentGrip_orientation(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vector is passed by handle; a null argument becomes a zero handle through getCPtr.
  /// </summary>
  public void setOrientation(Teigha.Core.OdGeVector3d arg0) {
    TD_DbPINVOKE.OdDbBlockAlignmentGrip_setOrientation(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and working from a raw pointer, so it needs no wrapper instance to ask the native side
  /// for a class name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockAlignmentGrip_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// These vb_ members forward to the base accessors unchanged, adding no logic of their own.
    /// </summary>
    public virtual string vb_name() { return name(); }
    public Teigha.Core.OdGeVector3d vb_orientation() { return orientation(); }
    public Teigha.Core.OdGePoint3d vb_location() { return location(); }

    public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }
    public uint vb_nodeId() { return nodeId(); }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
