/*
 * Wraps a native dynamic block purge preventer, a kind of OdDbBlockRepresentationData, for .NET.
 * It keeps its own native handle next to the base class's upcast one. Three factories, cast,
 * createObject and safeCreateByClassName, share one ownership rule. An open memory transaction
 * receives an owning wrapper and the caller gets a non-owning one. Without a transaction, the
 * caller's wrapper owns the pointer. The DWG and DXF field methods hand this object's handle and
 * the filer's handle to native code, which does the reading or writing. Each native call is
 * followed by a check that rethrows any error left pending by native code.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbDynamicBlockPurgePreventer : OdDbBlockRepresentationData {
  private HandleRef swigCPtr;
  private Object locker = new Object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDynamicBlockPurgePreventer(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_SWIGUpcast(cPtr), cMemoryOwn) {
    // Stored unconverted; the base class got the upcast pointer, while the filer and class methods
    // here pass this handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDynamicBlockPurgePreventer obj) {
    // A null argument becomes a zero handle, so native code sees a null pointer instead of a
    // NullReferenceException being raised here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
            // Only an owning wrapper deletes the native object; a wrapper made with cMemoryOwn
            // false just drops its handle.
            if (swigCMemOwn) {
              // The flag is cleared before deletion, so a repeated Dispose cannot run the delete
              // again.
              swigCMemOwn = false;
              TD_DbPINVOKE.delete_OdDbDynamicBlockPurgePreventer(swigCPtr);
            }
            // Zeroing the handle makes the outer check fail on any later Dispose call.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
    }
  }

  public static OdDbDynamicBlockPurgePreventer cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDynamicBlockPurgePreventer ret = null;
    // The transaction gets the owning wrapper and the caller gets a non-owning one over the same
    // pointer, so the native object is not deleted through the caller's Dispose.
    if (mt != null)
    {
      mt.AddObject(
        (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, true));
      ret = (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, false);
    }
    else {
      // With no transaction, disposing the returned object deletes the native object.
      ret = (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, true);
    }
    // Native errors are kept pending rather than thrown across the boundary, and they surface here
    // as managed exceptions.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // cMemoryOwn false: the shared class descriptor is never deleted through this wrapper.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The queried object comes back as a non-owning OdRxObject wrapper, so disposing it frees
    // nothing natively.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbDynamicBlockPurgePreventer createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_createObject();
    OdDbDynamicBlockPurgePreventer ret = null;
    if (mt != null)
    {
      mt.AddObject(
        (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, true));
      ret = (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, false);
    }
    else {
      ret = (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership rule as createObject; only the native entry point differs.
  /// </summary>
  public static OdDbDynamicBlockPurgePreventer safeCreateByClassName() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_safeCreateByClassName();
    OdDbDynamicBlockPurgePreventer ret = null;
    if (mt != null)
    {
      mt.AddObject(
        (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, true));
      ret = (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, false);
    }
    else {
      ret = (OdDbDynamicBlockPurgePreventer)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockPurgePreventer), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The OdResult status from native reading is returned unchanged, but a pending native error is
  /// thrown instead of returned.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writing returns no status, so a failure shows up only as an exception from the pending check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as dwgInFields, with a DXF filer's handle passed to native code.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with dwgOutFields, the only failure signal is the pending-exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so it needs no wrapper instance; it returns the class name
  /// reported by native code.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDynamicBlockPurgePreventer_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates to the inherited drawableType; because it is virtual, derived wrappers may override
  /// it.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType
    vb_drawableType() {
    return drawableType();
  }
}

}
