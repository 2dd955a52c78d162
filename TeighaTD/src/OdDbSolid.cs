/*
 * Wraps a native solid entity in a managed class whose methods each forward to a TD_DbPINVOKE
 * function, passing the stored native pointer as the first argument. Instances come from
 * createObject or cast. These decide who owns the native object by checking whether a memory
 * transaction is current. Dispose later deletes the native object only while the wrapper still
 * owns it. After every native call the code checks for an exception the native side recorded and
 * rethrows it, so a failure surfaces at the call that caused it. The vb_ members at the end
 * forward to inherited accessors.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbSolid : OdDbEntity {
  /// <summary>
  /// The base constructor receives the pointer converted to the base class type, while swigCPtr
  /// keeps the original pointer, so this class's own native calls get a pointer for its own type.
  /// cMemoryOwn decides whether Dispose will delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSolid(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null hands the native function a null
  /// pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so a second
  /// Dispose skips both steps. A non-owning wrapper only drops its handle. The base Dispose runs in
  /// every case, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a memory transaction current, two wrappers are built over the same native pointer. The
  /// owning one goes to the transaction, and its Dispose deletes the native object when the
  /// transaction runs it. The non-owning one is returned, so the result is usable only while that
  /// owning wrapper lives. Without a transaction, the returned wrapper owns the object and the
  /// caller must dispose it.
  /// </summary>
  public static OdDbSolid cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr intPtr = TD_DbPINVOKE.OdDbSolid_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbSolid ret = null;
    if(mTr != null) {
      mTr.AddObject((IDisposable) (OdDbSolid) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolid), intPtr, true));
      ret = (OdDbSolid) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolid), intPtr, false);
    }
    else {
      ret = (OdDbSolid) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolid), intPtr, true);
    }
    // The check runs after the wrappers exist, so when it throws, a transaction may already hold
    // the owning wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor wrapper is created non-owning, so disposing it never deletes the native class
  /// object. Marked static new to hide the base class's desc.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSolid_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this goes through the instance pointer. The returned class wrapper is likewise
  /// non-owning.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSolid_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is a non-owning wrapper typed only as OdRxObject, and any narrower view of it has
  /// to come through a cast method.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSolid_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast, applied to a newly created native object instead of a
  /// converted pointer.
  /// </summary>
  public static OdDbSolid createObject() {
    Teigha.Core.MemoryTransaction mTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr intPtr = TD_DbPINVOKE.OdDbSolid_createObject();
    OdDbSolid ret = null;
    if(mTr != null) {
      mTr.AddObject((IDisposable) (OdDbSolid) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolid), intPtr, true));
      ret = (OdDbSolid) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolid), intPtr, false);
    }
    else {
      ret = (OdDbSolid) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolid), intPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so any result reaches the caller only through pointValue, whose native
  /// pointer is passed. pointIndex is not range-checked in managed code.
  /// </summary>
  public void getPointAt(int pointIndex, Teigha.Core.OdGePoint3d pointValue) {
    TD_DbPINVOKE.OdDbSolid_getPointAt(swigCPtr, pointIndex, Teigha.Core.OdGePoint3d.getCPtr(pointValue));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pointIndex is passed through unchecked. Any rejection arrives only as the rethrown pending
  /// exception after the call.
  /// </summary>
  public void setPointAt(int pointIndex, Teigha.Core.OdGePoint3d pointValue) {
    TD_DbPINVOKE.OdDbSolid_setPointAt(swigCPtr, pointIndex, Teigha.Core.OdGePoint3d.getCPtr(pointValue));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double thickness() {
    double ret = TD_DbPINVOKE.OdDbSolid_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThickness(double vThickness) {
    TD_DbPINVOKE.OdDbSolid_setThickness(swigCPtr, vThickness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector wrapper is created owning its native memory, unlike the descriptor wrappers above,
  /// so the caller should dispose it.
  /// </summary>
  public Teigha.Core.OdGeVector3d normal() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbSolid_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormal(Teigha.Core.OdGeVector3d geVector) {
    TD_DbPINVOKE.OdDbSolid_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(geVector));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int status is cast to OdResult. gePlanarity is filled directly through the out
  /// parameter, and gePlane is handed over by its native pointer.
  /// </summary>
  public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane gePlane, out Planarity gePlanarity) {
    int ret = TD_DbPINVOKE.OdDbSolid_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(gePlane), out gePlanarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Each In filer method returns an OdResult cast from the native int. Each matching Out method
  /// returns nothing, so its only failure signal is the rethrown pending exception.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSolid_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSolid_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSolid_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSolid_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSolid_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSolid_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed raw, unlike the other arguments, which go through the getCPtr of their
  /// wrapper types.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbSolid_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbSolid_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbSolid_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual rather than override, so this member opens its own virtual slot at this class
  /// for subclasses to override.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    int ret = TD_DbPINVOKE.OdDbSolid_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The subentity type travels to native code as its int value, and gsMark as a raw pointer-sized
  /// value. The array arguments go by their native pointers.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, IntPtr gsMark, Teigha.Core.OdGePoint3d arg2, Teigha.Core.OdGeMatrix3d arg3, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
    int ret = TD_DbPINVOKE.OdDbSolid_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(arg2), Teigha.Core.OdGeMatrix3d.getCPtr(arg3), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
    int ret = TD_DbPINVOKE.OdDbSolid_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The returned matrix wrapper owns its native memory, so the caller should dispose it.
  /// </summary>
  public override Teigha.Core.OdGeMatrix3d getEcs() {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbSolid_getEcs(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of using swigCPtr, so it needs no instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSolid_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited gripStatus. The vb_ members below do the same for other inherited
  /// accessors.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public string vb_material() {
    return material();
  }

  /// <summary>
  /// The virtual new pair hides any base member of this name while opening a fresh virtual slot
  /// that subclasses can override.
  /// </summary>
  public virtual new CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public new Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

  /// <summary>
  /// Native pointer typed for this class, kept apart from the base class's upcast pointer and
  /// zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}
}
