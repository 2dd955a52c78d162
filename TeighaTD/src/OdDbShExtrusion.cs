/*
 * Wraps a native extrusion shape-history primitive for managed callers, forwarding its operations
 * through TD_DbPINVOKE with the stored native pointer. The object-returning calls cast,
 * createObject and extrusionEntity share one ownership scheme. When a MemoryTransaction is
 * current, an owning wrapper goes to the transaction and a non-owning one goes to the caller;
 * otherwise the caller's wrapper owns the native object. Apart from the delete in Dispose, each
 * native call is followed by a check that rethrows a pending native exception as a managed one.
 * Status results arrive as int and are cast to OdResult.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
    
public class OdDbShExtrusion : OdDbShPrimitive {
  /// <summary>
  /// Pointer to the native extrusion itself. The base class is given the upcast pointer, which can
  /// differ, so this class keeps its own pointer for its own native calls.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShExtrusion(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShExtrusion_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShExtrusion obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // code throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on the instance keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The owner flag is cleared before the delete and the handle is zeroed after it, so a
        // second Dispose finds a zero handle and deletes nothing. A non-owning wrapper only drops
        // its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShExtrusion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed even when this level had nothing to release, so its upcast handle is
      // cleared as well.
      base.Dispose(disposing);
    }
  }

  public new static OdDbShExtrusion cast(Teigha.Core.OdRxObject pObj) {
    OdDbShExtrusion ret = null;
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbShExtrusion_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    // With a transaction, two wrappers are built over the same pointer. The one created with
    // ownership true is handed to the transaction, and the caller gets one created with false, so
    // disposing the caller's wrapper does not delete the native object.
    if (tr != null) {
      tr.AddObject((OdDbShExtrusion)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShExtrusion), ptr, true));
      ret = (OdDbShExtrusion)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShExtrusion), ptr, false);
    }
    else ret = (OdDbShExtrusion)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShExtrusion), ptr, true);
    // Both wrappers already exist at this point, so a pending native exception is thrown only
    // after the transaction has taken its wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the returned OdRxClass
    // leaves the native descriptor in place. isA below does the same.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShExtrusion_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShExtrusion_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is typed only as OdRxObject and is not owned by the wrapper; callers cast it to
    // the protocol type they asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShExtrusion_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbShExtrusion createObject() {
    OdDbShExtrusion ret = null;
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Creates a new native instance, then applies the same transaction-dependent ownership split
    // as cast.
    IntPtr ptr = TD_DbPINVOKE.OdDbShExtrusion_createObject();
    if (tr != null) {
      tr.AddObject((OdDbShExtrusion)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShExtrusion), ptr, true));
      ret = (OdDbShExtrusion)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShExtrusion), ptr, false);
    }
    else ret = (OdDbShExtrusion)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShExtrusion), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reading fields reports failure through the returned OdResult rather than an exception,
    // unless the native side left a pending exception.
    int ret = TD_DbPINVOKE.OdDbShExtrusion_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // The write methods return nothing, so a failure can surface here only as a pending exception.
    TD_DbPINVOKE.OdDbShExtrusion_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShExtrusion_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShExtrusion_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGeVector3d direction() {
    // The vector wrapper is created with ownership, so disposing it frees that native vector
    // without touching this extrusion.
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbShExtrusion_direction(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setDirection(Teigha.Core.OdGeVector3d vecDir) {
    // The native pointer of vecDir is passed, and the outcome comes back only as an OdResult that
    // the caller must check.
    int ret = TD_DbPINVOKE.OdDbShExtrusion_setDirection(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(vecDir));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbShExtrusion_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setHeight(double dHeight) {
    int ret = TD_DbPINVOKE.OdDbShExtrusion_setHeight(swigCPtr, dHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult getSweepOptions(OdDbSweepOptions sweepOptions) {
    // The caller supplies the OdDbSweepOptions instance, and its native pointer is passed to the
    // call; only a status is returned.
    int ret = TD_DbPINVOKE.OdDbShExtrusion_getSweepOptions(swigCPtr, OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setSweepOptions(OdDbSweepOptions sweepOptions) {
    int ret = TD_DbPINVOKE.OdDbShExtrusion_setSweepOptions(swigCPtr, OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setExtrude(Teigha.Core.OdGeVector3d vec, OdDbSweepOptions opt) {
    // Passes the direction vector and the sweep options in one native call that yields a single
    // status.
    int ret = TD_DbPINVOKE.OdDbShExtrusion_setExtrude(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(vec), OdDbSweepOptions.getCPtr(opt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdDbEntity extrusionEntity() {
    OdDbEntity ret = null;
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The entity comes back as a raw pointer and is wrapped as OdDbEntity under the same
    // transaction-dependent ownership split as cast.
    IntPtr ptr = TD_DbPINVOKE.OdDbShExtrusion_extrusionEntity(swigCPtr);
    if (tr != null) {
      tr.AddObject((OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), ptr, true));
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), ptr, false);
    }
    else ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setExtrusionEntity(OdDbEntity pExtrudeEnt) {
    // A null pExtrudeEnt reaches the native call as a zero pointer through getCPtr.
    int ret = TD_DbPINVOKE.OdDbShExtrusion_setExtrusionEntity(swigCPtr, OdDbEntity.getCPtr(pExtrudeEnt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setTaperAngle(double dTaperAng) {
    int ret = TD_DbPINVOKE.OdDbShExtrusion_setTaperAngle(swigCPtr, dTaperAng);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public double taperAngle() {
    double ret = TD_DbPINVOKE.OdDbShExtrusion_taperAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The method is static and takes a raw pointer, so it can name the native class before any
  /// wrapper exists. The new modifier hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShExtrusion_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members simply forward. vb_nodeId and vb_drawableType call members inherited from the
  /// base classes.
  /// </summary>
  public double vb_height() { 
    return height();
  }

  public Teigha.Core.OdGeVector3d vb_direction() { 
    return direction();
  }

  public uint vb_nodeId() { 
    return nodeId();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { 
    return drawableType();
  }
}
}
