/*
 * Wraps a native cylinder surface, with the same handle, ownership and error handling as the other
 * OdAsSurface wrappers. Properties copy doubles directly; points and vectors come back as wrappers
 * that do not own their memory. The DWG and DXF filer methods pass the filer's handle to the
 * native code, which reads or writes the fields.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdAsCylinder : OdAsSurface {
   private HandleRef swigCPtr;
   private object locker = new object();

   /// <summary>
   /// Keeps the cylinder pointer for its own calls and gives OdAsSurface the pointer converted to
   /// the surface type. With cMemoryOwn false, the native object outlives this wrapper.
   /// </summary>
   [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAsCylinder(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAsCylinder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAsCylinder obj) {
    // A null argument maps to a zero handle instead of a null reference exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A lock on the instance keeps concurrent Dispose calls from running the delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset before the delete so a repeated Dispose cannot free the same memory
          // again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAsCylinder(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip straight to base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Teigha.Core.OdGePoint3d m_basePoint3d {
    set {
      TD_DbPINVOKE.OdAsCylinder_m_basePoint3d_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAsCylinder_m_basePoint3d_get(swigCPtr);
      // The point is wrapped with ownership false, so its life is tied to this cylinder's native
      // object; a zero pointer gives null.
      Teigha.Core.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGeVector3d m_axisOfSymmetry {
    set {
      TD_DbPINVOKE.OdAsCylinder_m_axisOfSymmetry_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAsCylinder_m_axisOfSymmetry_get(swigCPtr);
      // This returns a non-owning vector, or null when the native side returns a zero pointer.
      Teigha.Core.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGeVector3d m_refAxis {
    set {
      TD_DbPINVOKE.OdAsCylinder_m_refAxis_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAsCylinder_m_refAxis_get(swigCPtr);
      Teigha.Core.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dStartAngle {
    set {
      TD_DbPINVOKE.OdAsCylinder_m_dStartAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCylinder_m_dStartAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dIncludedAngle {
    set {
      TD_DbPINVOKE.OdAsCylinder_m_dIncludedAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCylinder_m_dIncludedAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The cylinder stores a single radius, unlike the cone's base and top radii.
  /// </summary>
  public double m_dRadius {
    set {
      TD_DbPINVOKE.OdAsCylinder_m_dRadius_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCylinder_m_dRadius_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dHeight {
    set {
      TD_DbPINVOKE.OdAsCylinder_m_dHeight_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCylinder_m_dHeight_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native cylinder that this wrapper owns and deletes on Dispose.
  /// </summary>
  public OdAsCylinder() : this(TD_DbPINVOKE.new_OdAsCylinder(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AsSurfType getType() {
    // The int result is cast to AsSurfType with no check that it names a defined member.
    int ret = TD_DbPINVOKE.OdAsCylinder_getType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (AsSurfType)ret;
  }

  /// <summary>
  /// Returns the native status as OdResult. A non-success status is returned, not thrown, unless an
  /// exception is also pending.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsCylinder_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to the DWG filer; errors come out only through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdAsCylinder_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF form of dwgInFields, with the same rule of returning the status.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsCylinder_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to the DXF filer; errors come out only through the pending-exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdAsCylinder_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
