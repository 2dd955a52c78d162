/*
 * Wraps a native shape entity so managed code can read and set its placement values, shape number,
 * name and style id, and can draw, file and transform it. Each wrapper keeps the raw native
 * pointer in swigCPtr, passes the upcast pointer to the entity base class, and deletes the native
 * object in Dispose only when it owns it. Creation and casting attach ownership to the current
 * memory transaction when one exists. Getters for points, vectors, ids and matrices wrap the
 * native result in a new owning wrapper. Most methods rethrow any exception the native side
 * recorded.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

public class OdDbShape : OdDbEntity {
  /// <summary>
  /// Pointer to the native shape as this type sees it; Dispose zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
/// <summary>
/// The base entity is built on the upcast pointer, which may differ from cPtr; cMemoryOwn tells
/// Dispose whether this wrapper must delete the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbShape(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// A null wrapper yields a zero pointer, so native calls receive a null object instead of a managed
/// exception being thrown here.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The owning flag is cleared before the delete, so a second
  /// Dispose does not delete again, and the base class is disposed even when the handle was already
  /// zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current memory transaction, the transaction receives an owning wrapper and the caller
  /// gets a non-owning one over the same pointer. Disposing the returned object therefore leaves
  /// deletion to the transaction's wrapper. Otherwise the returned wrapper owns the object. A null
  /// pObj reaches native code as a zero pointer.
  /// </summary>
  public static OdDbShape cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retval = TD_DbPINVOKE.OdDbShape_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbShape ret = null;
    if (mtr != null) {
      mtr.AddObject((OdDbShape)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShape), retval, true));
      ret = (OdDbShape)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShape), retval, false);
    } else
      ret = (OdDbShape)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShape), retval, true);
    // Checked after both wrappers exist, so a rethrown exception leaves the owning wrapper already
    // registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership, so disposing the result leaves the native class descriptor in
  /// place.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShape_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShape_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShape_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native shape, owned by the current memory transaction when one exists and by the
  /// returned wrapper otherwise.
  /// </summary>
  public static OdDbShape createObject() {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retval = TD_DbPINVOKE.OdDbShape_createObject();
    OdDbShape ret = null;
    if (mtr != null) {
      mtr.AddObject((OdDbShape)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShape), retval, true));
      ret = (OdDbShape)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShape), retval, false);
    } else
      ret = (OdDbShape)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShape), retval, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership true, so disposing the returned point frees its native memory.
  /// </summary>
  public Teigha.Core.OdGePoint3d position() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbShape_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(Teigha.Core.OdGePoint3d position) {
    // Only the raw handle is passed, not the HandleRef, so the call itself does not keep position
    // reachable.
    TD_DbPINVOKE.OdDbShape_setPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(position).Handle);
    // Prevents position from being collected, and its native point freed, before the native call
    // above returns.
    GC.KeepAlive(position);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double size() {
    double ret = TD_DbPINVOKE.OdDbShape_size(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No managed check is made on size; the value goes straight to native code, and any error there
  /// surfaces only as a pending exception.
  /// </summary>
  public void setSize(double size) {
    TD_DbPINVOKE.OdDbShape_setSize(swigCPtr, size);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbShape_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an OdResult rather than void, so callers must check it to know whether the name was
  /// applied.
  /// </summary>
  public Teigha.Core.OdResult setName(string name) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShape_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rotation() {
    double ret = TD_DbPINVOKE.OdDbShape_rotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotation(double rotation) {
    TD_DbPINVOKE.OdDbShape_setRotation(swigCPtr, rotation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double widthFactor() {
    double ret = TD_DbPINVOKE.OdDbShape_widthFactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other double setters, this passes the value unchanged, with no validation in managed
  /// code.
  /// </summary>
  public void setWidthFactor(double widthFactor) {
    TD_DbPINVOKE.OdDbShape_setWidthFactor(swigCPtr, widthFactor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double oblique() {
    double ret = TD_DbPINVOKE.OdDbShape_oblique(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOblique(double oblique) {
    TD_DbPINVOKE.OdDbShape_setOblique(swigCPtr, oblique);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double thickness() {
    double ret = TD_DbPINVOKE.OdDbShape_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThickness(double thickness) {
    TD_DbPINVOKE.OdDbShape_setThickness(swigCPtr, thickness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned vector is an owning wrapper over the native result.
  /// </summary>
  public Teigha.Core.OdGeVector3d normal() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbShape_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The HandleRef keeps normal reachable during the call, so no GC.KeepAlive is needed here,
  /// unlike setPosition.
  /// </summary>
  public void setNormal(Teigha.Core.OdGeVector3d normal) {
    TD_DbPINVOKE.OdDbShape_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDbShape_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// plane is passed to native code by pointer, and the native call sets planarity through the out
  /// parameter; the OdResult reports whether the query succeeded.
  /// </summary>
  public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Planarity planarity) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShape_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short shapeNumber() {
    short ret = TD_DbPINVOKE.OdDbShape_shapeNumber(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shape number is a 16-bit short, so callers holding an int must narrow it before calling.
  /// </summary>
  public void setShapeNumber(short shapeNumber) {
    TD_DbPINVOKE.OdDbShape_setShapeNumber(swigCPtr, shapeNumber);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId styleId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbShape_styleId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an OdResult, so callers learn from the result whether the id was set.
  /// </summary>
  public Teigha.Core.OdResult setStyleId(OdDbObjectId styleId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShape_setStyleId(swigCPtr, OdDbObjectId.getCPtr(styleId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Draws through pWd by delegating to native code, and returns the native bool unchanged.
  /// </summary>
  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbShape_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DWG and DXF field methods pass the filer's native pointer through. The read methods report
  /// failure through OdResult, while the write methods return nothing, so write errors surface only
  /// as rethrown pending exceptions.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShape_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShape_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShape_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShape_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void dxfOut(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShape_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The R12 forms are separate overrides routed to their own native entry points, apart from
  /// dxfInFields and dxfOutFields.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShape_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShape_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid goes through as a raw pointer with no managed checks, so the caller must supply memory
  /// that stays valid for the whole call.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(System.IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShape_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual, not override, so calls made through a base-type reference do not reach this
  /// method.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShape_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around the native entity coordinate system matrix.
  /// </summary>
  public override Teigha.Core.OdGeMatrix3d getEcs() {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbShape_getEcs(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it can ask the native side for a class name before any wrapper
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShape_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  #region VectorWrappers
  public string vb_name() {
    return this.name();
  }

  /// <summary>
  /// Forwards to position(), so the caller gets the same owning point wrapper.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_position() {
    return this.position();
  }

  public void vb_gripStatus(Teigha.Core.GripStat status) {
    this.gripStatus(status);
  }

  public OdDbEntity.Visibility vb_visibility() {
    return this.visibility();
  }

  public double vb_rotation() {
    return this.rotation();
  }

  public string vb_material() {
    return this.material();
  }

  /// <summary>
  /// Virtual, so a subclass can override this forwarder independently of collisionType.
  /// </summary>
  public virtual OdDbEntity.CollisionType vb_collisionType() {
    return this.collisionType();
  }

  public string vb_linetype() {
    return this.linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return this.lineWeight();
  }

  /// <summary>
  /// Virtual, so a subclass can override this forwarder independently of drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  }

  #endregion
}

}
