/*
 * Wraps a native cone surface object for .NET. Each property reads or writes one field of the
 * native object through TD_DbPINVOKE, and the filer methods hand a DWG or DXF filer to the native
 * side to load or save those fields. The wrapper keeps its own handle to the cone and passes an
 * upcast handle to OdAsSurface, so both levels refer to the same native object. After every native
 * call, any exception left pending by the native side is rethrown here as a managed exception.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdAsCone : OdAsSurface {
   private HandleRef swigCPtr;
   private object locker = new object();

   /// <summary>
   /// Wraps an existing native cone. The base class receives the pointer converted to the surface
   /// type, while swigCPtr keeps the cone pointer for the calls in this class; cMemoryOwn decides
   /// whether Dispose deletes the native object.
   /// </summary>
   [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAsCone(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAsCone_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAsCone obj) {
    // A null wrapper yields a zero handle rather than throwing, so native calls receive a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so that two concurrent Dispose calls cannot both delete the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a later Dispose call never deletes
          // the same object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAsCone(swigCPtr);
        }
        // The handle is zeroed even when the object is not owned, so later calls skip this block;
        // base.Dispose then runs for the surface part.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Teigha.Core.OdGePoint3d m_basePoint3d {
    set {
      TD_DbPINVOKE.OdAsCone_m_basePoint3d_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAsCone_m_basePoint3d_get(swigCPtr);
      // The returned point is created with ownership false, so disposing it does not delete the
      // cone's field; a zero pointer from the native side comes back as null.
      Teigha.Core.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Like m_basePoint3d, the getter returns a non-owning vector, or null for a zero pointer.
  /// </summary>
  public Teigha.Core.OdGeVector3d m_axisOfSymmetry {
    set {
      TD_DbPINVOKE.OdAsCone_m_axisOfSymmetry_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAsCone_m_axisOfSymmetry_get(swigCPtr);
      Teigha.Core.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGeVector3d m_refAxis {
    set {
      TD_DbPINVOKE.OdAsCone_m_refAxis_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAsCone_m_refAxis_get(swigCPtr);
      Teigha.Core.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Plain double values are copied across the call directly; no wrapper object is involved.
  /// </summary>
  public double m_dStartAngle {
    set {
      TD_DbPINVOKE.OdAsCone_m_dStartAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCone_m_dStartAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dIncludedAngle {
    set {
      TD_DbPINVOKE.OdAsCone_m_dIncludedAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCone_m_dIncludedAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dBaseRadius {
    set {
      TD_DbPINVOKE.OdAsCone_m_dBaseRadius_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCone_m_dBaseRadius_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dTopRadius {
    set {
      TD_DbPINVOKE.OdAsCone_m_dTopRadius_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCone_m_dTopRadius_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dHeight {
    set {
      TD_DbPINVOKE.OdAsCone_m_dHeight_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsCone_m_dHeight_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native cone and takes ownership of it, so Dispose deletes it.
  /// </summary>
  public OdAsCone() : this(TD_DbPINVOKE.new_OdAsCone(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side returns an int, which is cast to AsSurfType without a range check.
  /// </summary>
  public override AsSurfType getType() {
    int ret = TD_DbPINVOKE.OdAsCone_getType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (AsSurfType)ret;
  }

  /// <summary>
  /// Reads this cone's fields from the DWG filer and returns the native status code cast to
  /// OdResult; callers should check it, because a failure here does not throw unless an exception
  /// is pending.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsCone_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to the DWG filer. There is no result to return, so errors surface only
  /// through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdAsCone_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF counterpart of dwgInFields, with the same status handling.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsCone_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to the DXF filer; errors are reported only through the pending-exception
  /// check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdAsCone_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
