/*
 * Wraps a native complex entity for managed callers. Members forward to native entry points
 * through swigCPtr and then rethrow any exception the native call recorded. Besides filing,
 * drawing and exploding, the entity accepts lines, arcs and circles in two groups, graphical and
 * logical, and each kind in each group has its own native call. Objects from cast and createObject
 * are owned either by the current memory transaction or by the returned wrapper. Dispose deletes
 * the native object only while this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdIdComplexEntity : OdDbEntity {
  public new static OdIdComplexEntity cast(Teigha.Core.OdRxObject pObj) {
    // Converts pObj with the native cast; the wrapper that owns the result depends on whether a
    // memory transaction is current.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdIdComplexEntity_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdIdComplexEntity ret = null;
    // With a transaction current, the owning wrapper is handed to the transaction and a non-owning
    // twin over the same pointer is returned. Disposing that twin therefore leaves the native
    // object alive until the transaction ends.
    if (mt != null) {
      mt.AddObject((OdIdComplexEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdComplexEntity), cPtr, true));
      ret = (OdIdComplexEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdComplexEntity), cPtr, false);
    }
    else {
      ret = (OdIdComplexEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdComplexEntity), cPtr, true);
    }
    // Errors from native code are only recorded during the call; this check turns them into a
    // managed exception after the wrapper is built, and it is repeated after every native call
    // below.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // The returned class descriptor is not owned by its wrapper (false), so disposing it deletes
    // nothing.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdIdComplexEntity_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdIdComplexEntity_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol object is returned as a plain OdRxObject without ownership; callers cast it to
    // the concrete protocol type.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdIdComplexEntity_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdIdComplexEntity createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Follows the same ownership rules as cast: with no transaction current, the caller disposes
    // the returned wrapper to free the new native object.
    IntPtr cPtr = TD_DbPINVOKE.OdIdComplexEntity_createObject();
    OdIdComplexEntity ret = null;
    if (mt != null) {
      mt.AddObject((OdIdComplexEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdComplexEntity), cPtr, true));
      ret = (OdIdComplexEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdComplexEntity), cPtr, false);
    }
    else {
      ret = (OdIdComplexEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdIdComplexEntity), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new OdDbObjectId vportId() {
    // Created with ownership (true), so disposing the returned id frees its native copy.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdIdComplexEntity_vportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVportId(OdDbObjectId id) {
    // Only the native handle of id is passed, and the managed id wrapper is not stored by this
    // entity.
    TD_DbPINVOKE.OdIdComplexEntity_setVportId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The int status from native code is cast to OdResult without being checked; callers must test
    // it.
    int ret = TD_DbPINVOKE.OdIdComplexEntity_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // With no status returned, native failures show up here only through the pending-exception
    // check.
    TD_DbPINVOKE.OdIdComplexEntity_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGraphicalArc(Teigha.Core.OdGePoint3d point, Teigha.Core.OdGeVector3d v1, double dbl1, Teigha.Core.OdGeVector3d v2, double dbl2) {
    // The point, both vectors and both doubles go straight to native code with no checks here.
    // Only their native handles cross, so the managed geometry objects are not stored by this
    // entity.
    TD_DbPINVOKE.OdIdComplexEntity_addGraphicalArc(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(point), Teigha.Core.OdGeVector3d.getCPtr(v1), dbl1, Teigha.Core.OdGeVector3d.getCPtr(v2), dbl2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGraphicalCircle(Teigha.Core.OdGePoint3d point, Teigha.Core.OdGeVector3d v, double dbl) {
    // A graphical circle takes one vector and one double where the arc takes two of each.
    TD_DbPINVOKE.OdIdComplexEntity_addGraphicalCircle(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(point), Teigha.Core.OdGeVector3d.getCPtr(v), dbl);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addGraphicalLine(Teigha.Core.OdGePoint3d ppoint) {
    // A graphical line takes a single point per call.
    TD_DbPINVOKE.OdIdComplexEntity_addGraphicalLine(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(ppoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLogicalArc(Teigha.Core.OdGePoint3d arg0, Teigha.Core.OdGeVector3d v1, double dbl1, Teigha.Core.OdGeVector3d v2, double dbl2) {
    // Logical arcs use a separate native entry point from graphical ones, so adding one kind never
    // adds the other.
    TD_DbPINVOKE.OdIdComplexEntity_addLogicalArc(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0), Teigha.Core.OdGeVector3d.getCPtr(v1), dbl1, Teigha.Core.OdGeVector3d.getCPtr(v2), dbl2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLogicalCircle(Teigha.Core.OdGePoint3d arg0, Teigha.Core.OdGeVector3d v, double dbl) {
    // The logical circle takes the same argument shape as addGraphicalCircle but goes to its own
    // native call.
    TD_DbPINVOKE.OdIdComplexEntity_addLogicalCircle(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0), Teigha.Core.OdGeVector3d.getCPtr(v), dbl);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLogicalLine(Teigha.Core.OdGePoint3d ppoint) {
    // A logical line also takes a single point per call, through its own native entry point.
    TD_DbPINVOKE.OdIdComplexEntity_addLogicalLine(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(ppoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdIdComplexEntity_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native side fills entitySet and returns its status as an int cast to OdResult. Unlike
  /// OdIdBlockReference, this is declared virtual rather than override.
  /// </summary>
  public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    int ret = TD_DbPINVOKE.OdIdComplexEntity_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so the native class name is available without building a
    // wrapper first.
    string ret = TD_DbPINVOKE.OdIdComplexEntity_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member forwards to the inherited accessor without the prefix. Declared with new, it
  /// hides the base member, so a base-typed reference calls the base version.
  /// </summary>
  public new void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public new Visibility vb_visibility() {
    return visibility();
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

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdIdComplexEntity(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdIdComplexEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdIdComplexEntity obj) {
    // A null wrapper becomes a zero handle, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native pointer at this class's own address; Dispose resets it to zero, so later Dispose calls
  /// skip the delete.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is set to false before the delete, so calling Dispose again can never delete
        // the native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdIdComplexEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs whether or not this handle was already zero.
      base.Dispose(disposing);
    }
  }

}

}
