/*
 * Wraps a native torus surface record so managed code can read and write its origin, symmetry
 * axis, reference axis, start and included angles, radius and tube radius, and run its type query
 * and DWG/DXF field I/O. Each member passes the stored native handle to a TD_DbPINVOKE entry
 * point. After every native call it checks SWIGPendingException and rethrows any error raised on
 * the native side. The handle stays valid until Dispose clears it, so no member should be called
 * after disposal.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Keeps its own handle to the native torus alongside the base class handle, so torus-specific
/// entry points receive the derived pointer rather than the upcast one.
/// </summary>
public class OdAsTorus : OdAsSurface {
  /// <summary>
  /// Holds the native torus pointer; it is reset to a zero handle once Dispose has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by OdAsTorus_SWIGUpcast, while this class stores
  /// the raw pointer. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAsTorus(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAsTorus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, which lets setters and filer calls forward a null
  /// argument without dereferencing it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdAsTorus obj) {
    if (obj == null) return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// The native delete runs only when this wrapper owns the memory and the handle is non-zero. For
  /// example, a first call with ownership deletes the object and zeroes the handle, so a second
  /// call skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before delete_OdAsTorus, so a repeated or re-entrant
          // call cannot free the object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAsTorus(swigCPtr);
        }
        // Zeroing the handle stops later native calls through this wrapper from reaching the freed
        // object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Teigha.Core.OdGePoint3d m_Origin3d {
    set {
      // A null value reaches the native setter as a zero handle through OdGePoint3d.getCPtr.
      TD_DbPINVOKE.OdAsTorus_m_Origin3d_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsTorus_m_Origin3d_get(swigCPtr);
      // The returned point is created with cMemoryOwn false, so disposing it never frees the
      // native point. A zero native pointer yields null instead of a wrapper.
      Teigha.Core.OdGePoint3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGeVector3d m_axisOfSymmetry {
    set {
      TD_DbPINVOKE.OdAsTorus_m_axisOfSymmetry_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsTorus_m_axisOfSymmetry_get(swigCPtr);
      Teigha.Core.OdGeVector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGeVector3d m_refAxis {
    set {
      TD_DbPINVOKE.OdAsTorus_m_refAxis_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsTorus_m_refAxis_get(swigCPtr);
      Teigha.Core.OdGeVector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dStartAngle {
    set {
      TD_DbPINVOKE.OdAsTorus_m_dStartAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsTorus_m_dStartAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dIncludedAngle {
    set {
      TD_DbPINVOKE.OdAsTorus_m_dIncludedAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsTorus_m_dIncludedAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dRadius {
    set {
      TD_DbPINVOKE.OdAsTorus_m_dRadius_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsTorus_m_dRadius_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dTubeRadius {
    set {
      TD_DbPINVOKE.OdAsTorus_m_dTubeRadius_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsTorus_m_dTubeRadius_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native torus and takes ownership of it, so Dispose on this instance deletes
  /// it.
  /// </summary>
  public OdAsTorus() : this(TD_DbPINVOKE.new_OdAsTorus(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdAsSurface.AsSurfType getType() {
    // The native code returns an integer that is cast straight to AsSurfType, with no range check.
    OdAsSurface.AsSurfType ret = (OdAsSurface.AsSurfType)TD_DbPINVOKE.OdAsTorus_getType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status integer is cast to OdResult. A native exception is rethrown before that
    // status is returned.
    int ret = TD_DbPINVOKE.OdAsTorus_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdAsTorus_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsTorus_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdAsTorus_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
