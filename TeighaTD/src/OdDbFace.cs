/*
 * Exposes a native face entity to managed code as an OdDbEntity subclass: each method forwards to
 * a TD_DbPINVOKE entry point with the wrapped native handle, then rethrows any exception the
 * native side left pending. Instances come from createObject, cast or the pointer-and-ownership
 * constructor. When a MemoryTransaction is current, the transaction receives an owning wrapper and
 * the caller gets a non-owning one over the same pointer, so the transaction, not the caller,
 * controls the native release. Dispose deletes the native object only while this wrapper still
 * owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Core;

/**
*  Corresponding C++ library object: OdDbFace
*
* <group TD_Namespaces>
*/
public class OdDbFace : OdDbEntity {
  /// <summary>
  /// Native pointer of this face, held apart from the upcast pointer given to the base class;
  /// Dispose zeroes it, and later calls pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new Object();

  /// <summary>
  /// The base receives the pointer after OdDbFace_SWIGUpcast converts it to the base type, while
  /// this class keeps the raw pointer for its own calls; cMemoryOwn decides whether disposal
  /// deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbFace(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbFace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a native entry point receives a null pointer instead
  /// of a NullReferenceException being thrown here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both deleting the native
    // object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deletion, so a repeated Dispose skips the delete.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base dispose runs on every call, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static new OdDbFace cast(OdRxObject pObj) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		IntPtr pPtr = TD_DbPINVOKE.OdDbFace_cast(OdRxObject.getCPtr(pObj));
		OdDbFace ret = null;
    // With a transaction, two wrappers are built over pPtr: the owning one goes to the transaction
    // and the caller gets one that will not delete on Dispose. Without a transaction, the caller's
    // wrapper owns the pointer.
    if(tr != null)
    {
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, true) as OdDbFace);
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, false) as OdDbFace;
    }
    else
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, true) as OdDbFace;
    // Native errors are stored as a pending exception and rethrown here, after wrapping, so with a
    // transaction the owning wrapper is already registered when the throw happens.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		return ret;
  }

  public static new OdRxClass desc() {
		// The class descriptor is wrapped without ownership, so disposing the result never deletes
		// it.
		OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFace_desc(), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		return ret;
  }

  public override OdRxClass isA() {
		OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFace_isA(swigCPtr), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
		// The native result is wrapped without ownership and typed only as OdRxObject.
		OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbFace_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		return ret;
  }

  public static OdDbFace createObject() {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		IntPtr pPtr = TD_DbPINVOKE.OdDbFace_createObject();
		OdDbFace ret = null;
    // Same ownership split as cast: with a transaction, the owning wrapper is registered there and
    // the caller's copy does not own the new native face.
    if(tr != null)
    {
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, true) as OdDbFace);
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, false) as OdDbFace;
    }
    else
      ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFace), pPtr, true) as OdDbFace;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		return ret;
  }

  /// <summary>
  /// The method returns nothing, so the vertex comes back through the native point behind the
  /// caller-supplied vertexValue.
  /// </summary>
  public void getVertexAt(ushort vertexIndex, OdGePoint3d vertexValue) {
    TD_DbPINVOKE.OdDbFace_getVertexAt(swigCPtr, vertexIndex, OdGePoint3d.getCPtr(vertexValue));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVertexAt(ushort vertexIndex, OdGePoint3d vertexValue) {
    TD_DbPINVOKE.OdDbFace_setVertexAt(swigCPtr, vertexIndex, OdGePoint3d.getCPtr(vertexValue));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge visibility is read and written per index on the native side; makeEdgeVisibleAt and
  /// makeEdgeInvisibleAt are its two writers.
  /// </summary>
  public bool isEdgeVisibleAt(ushort edgeIndex) {
    bool ret = TD_DbPINVOKE.OdDbFace_isEdgeVisibleAt(swigCPtr, edgeIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void makeEdgeVisibleAt(ushort edgeIndex) {
    TD_DbPINVOKE.OdDbFace_makeEdgeVisibleAt(swigCPtr, edgeIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void makeEdgeInvisibleAt(ushort edgeIndex) {
    TD_DbPINVOKE.OdDbFace_makeEdgeInvisibleAt(swigCPtr, edgeIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult getPlane(OdGePlane plane, out Planarity planarity) {
    // planarity is filled by the native call as an out parameter, and the native integer return is
    // cast to OdResult.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbFace_getPlane(swigCPtr, OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The DWG and DXF readers return an OdResult, while the writers return nothing; the _R12 pair
  /// below uses the same DXF filer type through separate native entry points.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbFace_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbFace_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbFace_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbFace_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbFace_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbFace_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool subWorldDraw(OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbFace_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbFace_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed to native code unchanged as a raw pointer.
  /// </summary>
  public override OdResult subGetClassID(IntPtr pClsid) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbFace_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual rather than override, so it hides any same-named base member instead of
  /// overriding it; the two methods below are declared the same way.
  /// </summary>
  public virtual OdResult subTransformBy(OdGeMatrix3d xfm) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbFace_subTransformBy(swigCPtr, OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResult subGetSubentPathsAtGsMarker(SubentType type, IntPtr gsMark, OdGePoint3d arg2, OdGeMatrix3d arg3, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
    // type crosses as its int value and gsMark as a raw pointer-sized value; the other arguments
    // cross as native handles, with null giving a zero handle.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbFace_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, OdGePoint3d.getCPtr(arg2), OdGeMatrix3d.getCPtr(arg3), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, OdGsMarkerArray gsMarkers) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbFace_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), OdGsMarkerArray.getCPtr(gsMarkers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it works without a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbFace_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

//====== [PYTHON UPDATE TO ALLOW VB.NET BINDING //
  public new void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }
  /// <summary>
  /// Each vb_ member forwards to the inherited member of the matching name; new hides a same-named
  /// base member, while vb_collisionType is only virtual.
  /// </summary>
  public new Visibility vb_visibility() { return visibility(); }
  public new string vb_material() { return material(); }
  public virtual CollisionType vb_collisionType() { return collisionType(); }
  public new string vb_linetype() { return linetype(); }
  public new Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
//====== END OF [PYTHON UPDATE TO ALLOW VB.NET BINDING //
}

}
