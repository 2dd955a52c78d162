/*
 * Wraps a native block-reference entity for managed callers. Every member forwards to a matching
 * native entry point through the handle kept in swigCPtr, then rethrows any exception the native
 * side recorded during that call. The members that hand back new wrappers (cast, createObject,
 * decomposeForSave) check the current memory transaction to decide who owns the native object.
 * Class-descriptor lookups return wrappers that do not own anything. The vb_ members forward to
 * inherited accessors, and Dispose deletes the native object only while this wrapper still owns
 * it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdIdBlockReference : OdDbBlockReference {
  /// <summary>
  /// Converts pObj with the native cast and wraps the resulting pointer; when no transaction is
  /// current, the returned wrapper owns the native object and must be disposed to release it.
  /// </summary>
  public new static OdIdBlockReference cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdIdBlockReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdIdBlockReference ret = null;
    // Inside a transaction two wrappers are built over the same pointer. The transaction gets the
    // owning one, so the native object is released when the transaction ends. The returned one
    // does not own it, so disposing it early releases nothing.
    if (mt != null) {
      mt.AddObject((OdIdBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdBlockReference), cPtr, true));
      ret = (OdIdBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdBlockReference), cPtr, false);
    }
    else {
      ret = (OdIdBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdBlockReference), cPtr, true);
    }
    // Native code cannot throw across the interop boundary, so any error it recorded is only
    // checked after the call returns and is thrown here; the same check follows every native call
    // in this class.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // The descriptor is wrapped without ownership (false), so disposing the returned wrapper never
    // deletes the native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdIdBlockReference_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Asks the instance for its descriptor through swigCPtr, unlike desc(), which needs no
    // instance.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdIdBlockReference_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol object comes back typed only as OdRxObject and without ownership; callers cast
    // it to the concrete protocol type themselves.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdIdBlockReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdIdBlockReference createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Uses the same ownership split as cast: a current transaction takes the owning wrapper,
    // otherwise the returned wrapper owns the new native object.
    IntPtr cPtr = TD_DbPINVOKE.OdIdBlockReference_createObject();
    OdIdBlockReference ret = null;
    if (mt != null) {
      mt.AddObject((OdIdBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdBlockReference), cPtr, true));
      ret = (OdIdBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdBlockReference), cPtr, false);
    }
    else {
      ret = (OdIdBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdBlockReference), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new OdDbObjectId vportId() {
    // The id wrapper is created as owner (true), so the native id it holds is freed when the
    // returned OdDbObjectId is disposed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdIdBlockReference_vportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVportId(OdDbObjectId id) {
    // Only the native handle of id crosses the boundary; this object keeps no reference to the
    // managed id wrapper.
    TD_DbPINVOKE.OdIdBlockReference_setVportId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is cast to OdResult unchecked, so callers must test
    // the result themselves.
    int ret = TD_DbPINVOKE.OdIdBlockReference_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // There is no status result, so a native failure can surface here only through the
    // pending-exception check.
    TD_DbPINVOKE.OdIdBlockReference_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdIdBlockReference_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pViewportDraw) {
    TD_DbPINVOKE.OdIdBlockReference_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pViewportDraw));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    // The native side fills entitySet and returns its status as an int cast to OdResult.
    int ret = TD_DbPINVOKE.OdIdBlockReference_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult explodeGeometryToBlock(OdDbBlockTableRecord pBlockRecord, OdDbObjectIdArray ids) {
    int ret = TD_DbPINVOKE.OdIdBlockReference_explodeGeometryToBlock(swigCPtr, OdDbBlockTableRecord.getCPtr(pBlockRecord), OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override OdDbObject decomposeForSave(SaveType format, Teigha.Core.DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // exchangeXData is written by the native call through the out parameter. The returned object
    // then follows the same transaction ownership split as cast.
    IntPtr cPtr = TD_DbPINVOKE.OdIdBlockReference_decomposeForSave(swigCPtr, (int)format, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
    OdDbObject ret = null;
    if (mt != null) {
      mt.AddObject((OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    }
    else {
      ret = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer instead of an instance, so the native class name can be read without a
    // wrapper for that pointer.
    string ret = TD_DbPINVOKE.OdIdBlockReference_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member returns or forwards to the inherited accessor of the same name without the
  /// prefix. Because it is declared with new, a call through a base-typed reference runs the base
  /// member rather than this one.
  /// </summary>
  public new virtual Teigha.Core.OdGePoint3d vb_position() {
    return position();
  }

  public new void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public new Visibility vb_visibility() {
    return visibility();
  }

  public new double vb_rotation() {
    return rotation();
  }

  public new string vb_material() {
    return material();
  }

  public new virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public new string vb_linetype() {
    return linetype();
  }

  public new Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

  /// <summary>
  /// Passes the upcast pointer to the base constructor while this class keeps the original one,
  /// because the base part of the native object may sit at a different address than the derived
  /// object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdIdBlockReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdIdBlockReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdIdBlockReference obj) {
    // A null wrapper maps to a zero handle, so a null reference reaches native code as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native pointer at this class's own address; it is reset to zero on Dispose, so a later Dispose
  /// skips the delete.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a repeated Dispose cannot free the
        // same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdIdBlockReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs in every case, including when this handle was already cleared.
      base.Dispose(disposing);
    }
  }

}

}
