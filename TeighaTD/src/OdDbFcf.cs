/*
 * Wraps a native OdDbFcf entity for .NET callers. Each method passes the stored native pointer to
 * a matching TD_DbPINVOKE entry point, then rethrows any exception the native side left pending
 * through SWIGPendingException. Wrappers returned by cast, createObject and decomposeForSave
 * follow one ownership rule. When a MemoryManager transaction is active, the transaction gets the
 * owning wrapper and the caller gets a non-owning one. Otherwise the caller's wrapper owns the
 * native object. The dimension getters and setters, the filing, drawing and geometry calls, and
 * the vb_ forwarders all run on that same pointer, so none of them may be used after Dispose.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbFcf : OdDbEntity {
  /// <summary>
  /// Pointer to the OdDbFcf part of the native object. It is wrapped in a HandleRef so this wrapper
  /// stays reachable while a native call that uses it is running. After Dispose it holds
  /// IntPtr.Zero, and every later call passes a null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  public enum whichLine {
    kAll = -1
  }
    /// <summary>
    /// The base class receives the pointer after OdDbFcf_SWIGUpcast, while this class keeps the
    /// original pointer. Both refer to the same native object, and cMemoryOwn decides whether
    /// Dispose deletes it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]

  public OdDbFcf(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbFcf_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
    [EditorBrowsable(EditorBrowsableState.Never)]

  public static HandleRef getCPtr(OdDbFcf obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
    // A zero handle means the object is already released, and only base.Dispose runs.
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The ownership flag is cleared before the delete call, so a second Dispose finds nothing
        // to free. A non-owning wrapper only drops its pointer and leaves the native object alive.
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdDbFcf(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
	}
  }
  /// <summary>
  /// Returns null-pointer-backed results as Helpers.odrxCreateObjectInternalUniversal produces
  /// them; the native cast decides whether pObj is compatible.
  /// </summary>
  public static OdDbFcf cast(OdRxObject pObj) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr retval = TD_DbPINVOKE.OdDbFcf_cast(OdRxObject.getCPtr(pObj));
      OdDbFcf ret_val = null;
      // With an active transaction, two wrappers are built on the same pointer. The one with
      // ownership true goes into the transaction, which then controls deletion. The caller
      // receives the one with ownership false, so disposing it never frees the native object.
      if (mt != null)
      {
          mt.AddObject((OdDbFcf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcf), retval, true));
          ret_val = (OdDbFcf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcf), retval, false);
      }
      else
      {
          // No transaction, so the returned wrapper owns the native object and its Dispose deletes
          // it.
          ret_val = (OdDbFcf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcf), retval, true);
      }

      // The pending-exception check comes after wrapping. On failure, a wrapper may already sit in
      // the transaction before the exception is thrown.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public static OdRxClass desc() {
      // Class descriptors are wrapped with ownership false, so disposing the returned OdRxClass
      // never deletes the native descriptor.
      OdRxClass ret_val = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFcf_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public override OdRxClass isA() {
      // Reports the runtime class of the native object, which can differ from OdDbFcf when the
      // pointer refers to a derived native class.
      OdRxClass ret_val = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFcf_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
      // The result is wrapped as a plain OdRxObject without ownership; callers cast it to the
      // protocol type they asked for.
      OdRxObject ret_val = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbFcf_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  /// <summary>
  /// Allocates a new native object and applies the same transaction-or-caller ownership split as
  /// cast.
  /// </summary>
  public static OdDbFcf createObject() {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr retval = TD_DbPINVOKE.OdDbFcf_createObject();
      OdDbFcf ret_val = null;
      if (mt != null)
      {
          mt.AddObject((OdDbFcf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcf), retval, true));
          ret_val = (OdDbFcf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcf), retval, false);
      }
      else
      {
          ret_val = (OdDbFcf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcf), retval, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public virtual void setText(string fcfText) {
    TD_DbPINVOKE.OdDbFcf_setText(swigCPtr, fcfText);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls a separate native overload from text(); lineNo is handed through unchanged, with no
  /// range check on this side.
  /// </summary>
  public virtual string text(int lineNo) {
    string ret_val = TD_DbPINVOKE.OdDbFcf_text__SWIG_0(swigCPtr, lineNo);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual string text() {
    string ret_val = TD_DbPINVOKE.OdDbFcf_text__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// The point is passed by native pointer, so a null insPoint reaches the native setter as a null
  /// pointer through getCPtr.
  /// </summary>
  public virtual void setLocation(OdGePoint3d insPoint) {
    TD_DbPINVOKE.OdDbFcf_setLocation(swigCPtr, OdGePoint3d.getCPtr(insPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGePoint3d location() {
    // The wrapper is created with ownership true, so disposing the returned point deletes its
    // native memory. The entity itself is unaffected.
    OdGePoint3d ret_val = new OdGePoint3d(TD_DbPINVOKE.OdDbFcf_location(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Normal and direction are set in one call, so the native side receives both vectors together
  /// rather than one at a time.
  /// </summary>
  public virtual void setOrientation(OdGeVector3d normal, OdGeVector3d direction) {
    TD_DbPINVOKE.OdDbFcf_setOrientation(swigCPtr, OdGeVector3d.getCPtr(normal), OdGeVector3d.getCPtr(direction));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGeVector3d normal() {
    OdGeVector3d ret_val = new OdGeVector3d(TD_DbPINVOKE.OdDbFcf_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual OdGeVector3d direction() {
    OdGeVector3d ret_val = new OdGeVector3d(TD_DbPINVOKE.OdDbFcf_direction(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual void setDimensionStyle(OdDbHardPointerId dimStyleId) {
    TD_DbPINVOKE.OdDbFcf_setDimensionStyle(swigCPtr, OdDbHardPointerId.getCPtr(dimStyleId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbHardPointerId dimensionStyle() {
    // The returned id wrapper owns its native memory, like the point and vector results above.
    OdDbHardPointerId ret_val = new OdDbHardPointerId(TD_DbPINVOKE.OdDbFcf_dimensionStyle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// This getter and the ones that follow read dimension-related values stored on the native
  /// entity. The setters further down write them back one value at a time, each through its own
  /// entry point.
  /// </summary>
  public OdCmColor dimclrd() {
    OdCmColor ret_val = new OdCmColor(TD_DbPINVOKE.OdDbFcf_dimclrd(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public OdCmColor dimclrt() {
    OdCmColor ret_val = new OdCmColor(TD_DbPINVOKE.OdDbFcf_dimclrt(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public double dimgap() {
    double ret_val = TD_DbPINVOKE.OdDbFcf_dimgap(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public double dimscale() {
    double ret_val = TD_DbPINVOKE.OdDbFcf_dimscale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public OdDbObjectId dimtxsty() {
    OdDbObjectId ret_val = new OdDbObjectId(TD_DbPINVOKE.OdDbFcf_dimtxsty(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public double dimtxt() {
    double ret_val = TD_DbPINVOKE.OdDbFcf_dimtxt(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Colors and ids are passed by native pointer; doubles are passed by value with no range check
  /// here.
  /// </summary>
  public void setDimclrd(OdCmColor val) {
    TD_DbPINVOKE.OdDbFcf_setDimclrd(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimclrt(OdCmColor val) {
    TD_DbPINVOKE.OdDbFcf_setDimclrt(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimgap(double val) {
    TD_DbPINVOKE.OdDbFcf_setDimgap(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimscale(double val) {
    TD_DbPINVOKE.OdDbFcf_setDimscale(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimtxsty(OdDbObjectId val) {
    TD_DbPINVOKE.OdDbFcf_setDimtxsty(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimtxt(double val) {
    TD_DbPINVOKE.OdDbFcf_setDimtxt(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is forwarded as a raw pointer. The native int status is converted to OdResult without
  /// checking that the value is a defined member.
  /// </summary>
  public override OdResult subGetClassID(IntPtr pClsid) {
    int ret_val = TD_DbPINVOKE.OdDbFcf_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret_val;
  }

  /// <summary>
  /// The read methods return an OdResult status, while the matching write methods return nothing.
  /// Write failures surface only as a pending exception.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret_val = TD_DbPINVOKE.OdDbFcf_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret_val;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbFcf_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret_val = TD_DbPINVOKE.OdDbFcf_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret_val;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbFcf_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool returned by the native draw is passed straight to the caller.
  /// </summary>
  public override bool subWorldDraw(OdGiWorldDraw pWd) {
    bool ret_val = TD_DbPINVOKE.OdDbFcf_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public override void subViewportDraw(OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbFcf_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdResult subTransformBy(OdGeMatrix3d xfm) {
    int ret_val = TD_DbPINVOKE.OdDbFcf_subTransformBy(swigCPtr, OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret_val;
  }

  public override void subSetDatabaseDefaults(OdDbDatabase pDb, bool doSubents) {
    TD_DbPINVOKE.OdDbFcf_subSetDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so results come back only through the caller-supplied array passed by
  /// pointer; a null array becomes a null native pointer.
  /// </summary>
  public virtual void getBoundingPoints(OdGePoint3dArray boundingPoints) {
    TD_DbPINVOKE.OdDbFcf_getBoundingPoints(swigCPtr, OdGePoint3dArray.getCPtr(boundingPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDbFcf_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void modified(OdDbObject pObject) {
    TD_DbPINVOKE.OdDbFcf_modified(swigCPtr, OdDbObject.getCPtr(pObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works through the caller's record pointer and returns nothing.
  /// </summary>
  public void getDimstyleData(OdDbDimStyleTableRecord pRecord) {
    TD_DbPINVOKE.OdDbFcf_getDimstyleData(swigCPtr, OdDbDimStyleTableRecord.getCPtr(pRecord));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Two overloads map to distinct native entry points: this one takes a style record object, and
  /// the next takes an object id.
  /// </summary>
  public void setDimstyleData(OdDbDimStyleTableRecord pDimstyle) {
    TD_DbPINVOKE.OdDbFcf_setDimstyleData__SWIG_0(swigCPtr, OdDbDimStyleTableRecord.getCPtr(pDimstyle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimstyleData(OdDbObjectId dimstyleID) {
    TD_DbPINVOKE.OdDbFcf_setDimstyleData__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(dimstyleID));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getBoundingPline(OdGePoint3dArray ptArray) {
    TD_DbPINVOKE.OdDbFcf_getBoundingPline(swigCPtr, OdGePoint3dArray.getCPtr(ptArray));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// exchangeXData is written directly by the native call through the out parameter. ver is passed
  /// as its integer value.
  /// </summary>
  public override OdDbObject decomposeForSave(DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr retval = TD_DbPINVOKE.OdDbFcf_decomposeForSave(swigCPtr, (int)ver, OdDbObjectId.getCPtr(replaceId),out exchangeXData);
      OdDbObject ret_val = null;
      // The result follows the same split as cast: owning wrapper to the transaction when one is
      // active, otherwise to the caller.
      if (mt != null)
      {
          mt.AddObject((OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), retval, true));
          ret_val = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), retval, false);
      }
      else
      {
          ret_val = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), retval, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public virtual OdResult subGetGeomExtents(OdGeExtents3d extents) {
    int ret_val = TD_DbPINVOKE.OdDbFcf_subGetGeomExtents(swigCPtr, OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret_val;
  }

  /// <summary>
  /// Static and keyed by a raw pointer rather than an instance, so it can be called before any
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret_val = TD_DbPINVOKE.OdDbFcf_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// The vb_ methods forward to the inherited or own accessors with no extra logic.
  /// </summary>
  public void vb_gripStatus(GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  /// <summary>
  /// These forwarders are virtual and call the virtual direction() and location(), so a subclass
  /// override of either is what they return.
  /// </summary>
  public virtual OdGeVector3d vb_direction() {
    return direction();
  }

  public virtual OdGePoint3d vb_location() {
    return location();
  }

  public string vb_material() {
    return material();
  }

  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
