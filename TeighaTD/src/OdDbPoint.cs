/*
 * Wraps a native point entity and forwards every read, write, file-filer, drawing and transform
 * call to it through TD_DbPINVOKE, passing the stored native handle. Instances come from the
 * constructor, from cast or from createObject. The last two decide who deletes the native object:
 * the active MemoryTransaction if one exists, otherwise the returned wrapper. After each native
 * call, any error queued in SWIGPendingException is rethrown as a managed exception, so callers
 * see native failures as thrown exceptions rather than as return values. Dispose releases the
 * native object once and clears the handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPoint : OdDbEntity {
  /// <summary>
  /// Native pointer for this wrapper; HandleRef keeps the managed wrapper reachable until each
  /// P/Invoke call using it returns. Becomes IntPtr.Zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPoint(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPoint_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPoint obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never bound, so repeated Dispose
      // calls skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose on this wrapper cannot free
          // the native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPoint(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls pass a
        // null pointer rather than a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, so the base part of the wrapper is always disposed too.
      base.Dispose(disposing);
    }
  }

  public new static OdDbPoint cast(Teigha.Core.OdRxObject pObj) {
    // The current transaction is read before the native cast, so the transaction in effect at call
    // time decides ownership.
    Teigha.Core.MemoryTransaction oldTransaction_ = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr cPtr = TD_DbPINVOKE.OdDbPoint_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPoint ret = null;
    // With a transaction, two wrappers share the pointer: the owning one goes to the transaction,
    // which frees the object when it ends, and the caller gets a non-owning one. Without a
    // transaction, the caller's wrapper owns and frees it.
    if(oldTransaction_ != null) {
		 oldTransaction_.AddObject((OdDbPoint) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPoint), cPtr, true));
		ret = (OdDbPoint) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPoint), cPtr, false);
		} else {
		ret = (OdDbPoint) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPoint), cPtr, true);
		}
	// Checked after the wrapper is built, so a native failure is thrown even though a wrapper was
	// already created and possibly registered.
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPoint_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPoint_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is typed as a plain OdRxObject with no ownership, so callers must cast it to the
    // protocol type they asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPoint_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbPoint createObject() {
    // Same ownership split as cast: a current transaction gets the owning wrapper of the new
    // native point.
    Teigha.Core.MemoryTransaction oldTransaction_ = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr cPtr = TD_DbPINVOKE.OdDbPoint_createObject();
    OdDbPoint ret = null;
    if(oldTransaction_ != null) {
		 oldTransaction_.AddObject((OdDbPoint) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPoint), cPtr, true));
		ret = (OdDbPoint) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPoint), cPtr, false);
		} else {
		ret = (OdDbPoint) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPoint), cPtr, true);
		}
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d position() {
    // The result wrapper is created with ownership true, so disposing it deletes the native point
    // value it refers to.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbPoint_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(Teigha.Core.OdGePoint3d gePoint) {
    // Only the native pointer of gePoint is passed, so gePoint must stay undisposed until this
    // call returns.
    TD_DbPINVOKE.OdDbPoint_setPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(gePoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double thickness() {
    double ret = TD_DbPINVOKE.OdDbPoint_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThickness(double vThickness) {
    TD_DbPINVOKE.OdDbPoint_setThickness(swigCPtr, vThickness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGeVector3d normal() {
    // As in position, the returned vector wrapper owns its native value.
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbPoint_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormal(Teigha.Core.OdGeVector3d geVector) {
    TD_DbPINVOKE.OdDbPoint_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(geVector));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ecsRotation() {
    double ret = TD_DbPINVOKE.OdDbPoint_ecsRotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEcsRotation(double vAngle) {
    TD_DbPINVOKE.OdDbPoint_setEcsRotation(swigCPtr, vAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDbPoint_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane gePlane, out Planarity gePlanarity) {
    // The native status comes back as an int and is cast to OdResult; gePlanarity is filled by the
    // native call.
    int ret = TD_DbPINVOKE.OdDbPoint_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(gePlane), out gePlanarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Declared virtual rather than override, so this starts its own override chain for the extents
  /// query.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    int ret = TD_DbPINVOKE.OdDbPoint_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returns the native status as OdResult; the filer's position after a failed read depends on the
  /// native side.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbPoint_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPoint_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbPoint_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPoint_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The _R12 pair uses the same DXF filer type as dxfInFields/dxfOutFields but calls separate
  /// native entry points.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbPoint_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPoint_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like subGetGeomExtents, this is virtual rather than an override.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    int ret = TD_DbPINVOKE.OdDbPoint_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbPoint_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbPoint_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native uint unchanged.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbPoint_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pClsid is passed as a raw pointer; the caller supplies memory the native side can write.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbPoint_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it can name the native class of an object before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPoint_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the vb_ methods below only forward to the same-named members, most of them inherited
  /// from base classes, and add no logic.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_position() {
		return position();
	}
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
/// Virtual, so a subclass can change what vb_collisionType reports without overriding
/// collisionType.
/// </summary>
public virtual CollisionType vb_collisionType() {
		return collisionType();
	}
public string vb_linetype() {
		return linetype();
	}
public Teigha.Core.LineWeight vb_lineWeight() {
		return lineWeight();
	}
public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
		return drawableType();
	}
}

}
