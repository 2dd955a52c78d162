/*
 * Wraps a native loft-shape primitive so managed code can drive it through P/Invoke. Each method
 * passes the stored native pointer to a TD_DbPINVOKE entry point, then rethrows any exception the
 * native side left pending before returning. Native results are wrapped by
 * odrxCreateObjectInternalUniversal, and whether a wrapper owns its native object depends on
 * whether a MemoryTransaction is current. Dispose deletes the native object only when this wrapper
 * owns it.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// The base class is built from the upcast pointer, while this class keeps its own unconverted
/// pointer for its own native calls.
/// </summary>
public class OdDbShLoft : OdDbShPrimitive {
  /// <summary>
  /// Native address of this object; it is passed to every TD_DbPINVOKE call here and reset to
  /// IntPtr.Zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbShLoft(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShLoft_SWIGUpcast(cPtr), cMemoryOwn) {
    // cMemoryOwn was already given to the base constructor, which sets swigCMemOwn; that flag
    // decides whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShLoft obj) {
    // A null wrapper maps to a HandleRef over IntPtr.Zero, so callers can pass null arguments on
    // to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards make a second
    // Dispose skip both steps. base.Dispose runs on every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShLoft(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbShLoft cast(OdRxObject pObj) {
    // With a current transaction, one owning wrapper is registered with the transaction so that it
    // controls release. The caller gets a second, non-owning wrapper over the same pointer.
    // Without a transaction, the caller's wrapper owns the object.
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShLoft_cast(OdRxObject.getCPtr(pObj));
    OdDbShLoft ret = null;
    if (!(mtr is null))
    {
      mtr.AddObject(ret = (OdDbShLoft) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShLoft), cPtr, true));
      ret = (OdDbShLoft) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShLoft), cPtr, false);
    }
    else
      ret = (OdDbShLoft) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShLoft), cPtr, true);
    // Native errors are stored as pending rather than thrown across the boundary, so this check
    // must follow the native call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the result never deletes
    // the native descriptor.
    OdRxClass ret = (OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShLoft_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShLoft_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The returned extension object is wrapped as a plain OdRxObject and does not own its native
    // object.
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbShLoft_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbShLoft createObject() {
    // Uses the same ownership split as cast: a transaction-owned wrapper plus a non-owning one for
    // the caller when a transaction is current.
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShLoft_createObject();
    OdDbShLoft ret = null;
    if (!(mtr is null))
    {
      mtr.AddObject(ret = (OdDbShLoft) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShLoft), cPtr, true));
      ret = (OdDbShLoft) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShLoft), cPtr, false);
    }
    else
      ret = (OdDbShLoft) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShLoft), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status code arrives as an int and is cast to OdResult unchanged.
    int ret = TD_DbPINVOKE.OdDbShLoft_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writing reports no status; failures surface only through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShLoft_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShLoft_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShLoft_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult getLoftOptions(OdDbLoftOptions loftOpt) {
    // The caller's options object is passed by its native pointer, and the native status is
    // returned as an OdResult.
    int ret = TD_DbPINVOKE.OdDbShLoft_getLoftOptions(swigCPtr, OdDbLoftOptions.getCPtr(loftOpt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult setLoftOptions(OdDbLoftOptions loftOpt) {
    int ret = TD_DbPINVOKE.OdDbShLoft_setLoftOptions(swigCPtr, OdDbLoftOptions.getCPtr(loftOpt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The count comes straight from native code with no managed caching, so it reflects the current
  /// native state.
  /// </summary>
  public int numCrossSections() {
    int ret = TD_DbPINVOKE.OdDbShLoft_numCrossSections(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numGuideCurves() {
    int ret = TD_DbPINVOKE.OdDbShLoft_numGuideCurves(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// iNum goes to native code without any managed range check. The returned entity follows the
  /// transaction ownership split used by createObject.
  /// </summary>
  public OdDbEntity getCrossSection(int iNum) {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShLoft_getCrossSection(swigCPtr, iNum);
    OdDbEntity ret = null;
    if (!(mtr is null))
    {
      mtr.AddObject(ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true));
      ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
      ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getCrossSection, applied to guide curves, and iNum is likewise unchecked here.
  /// </summary>
  public OdDbEntity getGuideCurve(int iNum) {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShLoft_getGuideCurve(swigCPtr, iNum);
    OdDbEntity ret = null;
    if (!(mtr is null))
    {
      mtr.AddObject(ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true));
      ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
      ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbEntityPtrArray getCrossSections() {
    // The array wrapper is created with ownership false, so disposing it leaves the native array
    // alone.
    OdDbEntityPtrArray ret = new OdDbEntityPtrArray(TD_DbPINVOKE.OdDbShLoft_getCrossSections(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbEntityPtrArray getGuideCurves() {
    OdDbEntityPtrArray ret = new OdDbEntityPtrArray(TD_DbPINVOKE.OdDbShLoft_getGuideCurves(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbEntity getPathCurve() {
    // Takes no index. The entity wrapper follows the same transaction-dependent ownership as the
    // other entity getters.
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShLoft_getPathCurve(swigCPtr);
    OdDbEntity ret = null;
    if (!(mtr is null))
    {
      mtr.AddObject(ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true));
      ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
      ret = (OdDbEntity) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base version with new, and it works from a raw pointer, so no wrapper instance is
  /// needed.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShLoft_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited nodeId and drawableType under vb_ names, with no extra logic.
  /// </summary>
  public UInt32 vb_nodeId() { return nodeId(); }
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
