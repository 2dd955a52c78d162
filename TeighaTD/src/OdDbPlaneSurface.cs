/*
 * Wraps a native plane surface entity for managed use: creating it, building it from a region, DWG
 * and DXF filing, exploding it and querying its plane. As in the other wrappers, a private
 * HandleRef sits beside the upcast pointer held by the OdDbSurface base, and cMemoryOwn decides
 * whether Dispose deletes the native object. The cast and createObject methods give the owning
 * wrapper to an open MemoryTransaction and return a non-owning one. Each native call is followed
 * by the SWIG pending-exception check, and the vb_ methods at the end only forward to inherited
 * methods.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPlaneSurface : OdDbSurface {
  /// <summary>
  /// Handle to the native plane surface, cleared to zero when the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// Upcasts the pointer for the OdDbSurface base and keeps the original for calls made by this
  /// class.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPlaneSurface(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPlaneSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPlaneSurface obj) {
    // Null gives a zero handle, so callers can pass a missing surface straight to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before the delete guarantees at most one native delete for this
          // wrapper.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPlaneSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposal runs unconditionally, after this class has released or dropped its
      // handle.
      base.Dispose(disposing);
    }
  }

  new public static OdDbPlaneSurface cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPlaneSurface_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPlaneSurface ret = null;
    if (mt != null) {
      // An open transaction receives the owning wrapper; the caller gets a second, non-owning
      // wrapper over the same pointer, so disposing it leaves the surface alive.
      mt.AddObject((OdDbPlaneSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaneSurface), cPtr, true));
      ret = (OdDbPlaneSurface)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaneSurface), cPtr, false));
    }
    else 
      ret = (OdDbPlaneSurface)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaneSurface), cPtr, true));
    // The native error check follows wrapper creation, so a failed cast is reported as a throw.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor is wrapped without ownership, so disposing it never deletes it.
  /// </summary>
  new public static global::Teigha.Core.OdRxClass desc() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPlaneSurface_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public global::Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPlaneSurface_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  override public Teigha.Core.OdRxObject queryX(global::Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPlaneSurface_queryX(swigCPtr, global::Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native surface and applies the same transaction-dependent ownership as cast.
  /// </summary>
  new static public OdDbPlaneSurface createObject( ) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPlaneSurface_createObject();
    OdDbPlaneSurface ret = null;
    if (mt != null) {
      mt.AddObject((OdDbPlaneSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaneSurface), cPtr, true));
      ret = (OdDbPlaneSurface)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaneSurface), cPtr, false));
    }
    else 
      ret = (OdDbPlaneSurface)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPlaneSurface), cPtr, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the region's native pointer to the native call and returns its status; a null region
  /// arrives as a zero handle.
  /// </summary>
  virtual public Teigha.Core.OdResult createFromRegion(OdDbRegion pRegion) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPlaneSurface_createFromRegion(swigCPtr, OdDbRegion.getCPtr(pRegion));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPlaneSurface_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPlaneSurface_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  override public Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPlaneSurface_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  override public void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPlaneSurface_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed through unchanged as a raw pointer for the native call to fill.
  /// </summary>
  override public Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPlaneSurface_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native flag as is, then checks for a pending native error.
  /// </summary>
  virtual public bool isDependent() {
    bool ret = TD_DbPINVOKE.OdDbPlaneSurface_isDependent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is passed by native pointer, so the entities the native call produces land in the
  /// caller's entitySet.
  /// </summary>
  override public Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPlaneSurface_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The plane is passed by native pointer and planarity comes back through the out parameter; both
  /// are set by the native call, alongside the returned status.
  /// </summary>
  override public Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Planarity planarity) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPlaneSurface_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than a wrapper and returns the native class name string.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPlaneSurface_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exposes the inherited body as a raw pointer; no wrapper or ownership is created for it.
  /// </summary>
  virtual public IntPtr vb_body() {
    return body();
  }

  /// <summary>
  /// The vb_ members below only forward to the inherited method of the same base name, adding no
  /// checks.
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

  virtual public CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  
  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  /// <summary>
  /// Virtual, so a subclass can override this entry point without changing drawableType itself.
  /// </summary>
  virtual public global::Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
