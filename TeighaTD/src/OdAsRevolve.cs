/*
 * Wraps a native revolved surface. It holds an axis given by a start point and a direction, a
 * start angle and an included angle, a short m_Unknown value, and three array fields: m_Knots,
 * m_CtrlPoints and m_Weights. Scalars are copied across each call, while points, vectors and
 * arrays come back as wrappers around the native object's own memory. Every native call is
 * followed by a check that rethrows any pending native exception. Disposal frees the native object
 * only when this wrapper was created as its owner.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdAsRevolve : OdAsSurface {
   private HandleRef swigCPtr;
   private object locker = new object();

   /// <summary>
   /// Stores the revolve pointer and gives OdAsSurface the pointer converted to the surface type.
   /// cMemoryOwn tells Dispose whether to delete the native object.
   /// </summary>
   [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAsRevolve(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAsRevolve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAsRevolve obj) {
    // A null wrapper becomes a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the instance lock, the ownership flag is cleared before the delete and the handle is
  /// zeroed afterwards, so repeated or concurrent calls free the object at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAsRevolve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Teigha.Core.OdGePoint3d m_AxisStartPoint {
    set {
      TD_DbPINVOKE.OdAsRevolve_m_AxisStartPoint_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAsRevolve_m_AxisStartPoint_get(swigCPtr);
      // The point does not own its memory, and a zero pointer is returned as null.
      Teigha.Core.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGeVector3d m_AxisDirection {
    set {
      TD_DbPINVOKE.OdAsRevolve_m_AxisDirection_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAsRevolve_m_AxisDirection_get(swigCPtr);
      // The vector is returned without ownership, or as null for a zero pointer.
      Teigha.Core.OdGeVector3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dStartAngle {
    set {
      TD_DbPINVOKE.OdAsRevolve_m_dStartAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsRevolve_m_dStartAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dIncludedAngle {
    set {
      TD_DbPINVOKE.OdAsRevolve_m_dIncludedAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsRevolve_m_dIncludedAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The 16-bit value is copied straight through both ways.
  /// </summary>
  public short m_Unknown {
    set {
      TD_DbPINVOKE.OdAsRevolve_m_Unknown_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAsRevolve_m_Unknown_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Setting passes the given array's handle to the native setter.
  /// </summary>
  public Teigha.Core.OdGeDoubleArray m_Knots {
    set {
      TD_DbPINVOKE.OdAsRevolve_m_Knots_set(swigCPtr, Teigha.Core.OdGeDoubleArray.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsRevolve_m_Knots_get(swigCPtr);
      // Unlike the point and vector getters, this has no zero-pointer check, so a wrapper is
      // always returned; it is created without ownership.
      Teigha.Core.OdGeDoubleArray ret = new Teigha.Core.OdGeDoubleArray(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGePoint3dArray m_CtrlPoints {
    set {
      TD_DbPINVOKE.OdAsRevolve_m_CtrlPoints_set(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsRevolve_m_CtrlPoints_get(swigCPtr);
      // The control-point array is always wrapped, never null, and does not own its memory.
      Teigha.Core.OdGePoint3dArray ret = new Teigha.Core.OdGePoint3dArray(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGeDoubleArray m_Weights {
    set {
      TD_DbPINVOKE.OdAsRevolve_m_Weights_set(swigCPtr, Teigha.Core.OdGeDoubleArray.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsRevolve_m_Weights_get(swigCPtr);
      // Same pattern as m_Knots: always a non-owning wrapper, with no null check.
      Teigha.Core.OdGeDoubleArray ret = new Teigha.Core.OdGeDoubleArray(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native revolve that this wrapper owns, so Dispose deletes it.
  /// </summary>
  public OdAsRevolve() : this(TD_DbPINVOKE.new_OdAsRevolve(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AsSurfType getType() {
    // The int from the native side is cast to AsSurfType unchecked.
    int ret = TD_DbPINVOKE.OdAsRevolve_getType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (AsSurfType)ret;
  }

  /// <summary>
  /// Returns the native read status as OdResult; a failure is returned, not thrown, unless an
  /// exception is pending.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsRevolve_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to the DWG filer; only a pending exception reports failure.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdAsRevolve_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF form of dwgInFields, returning its status the same way.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsRevolve_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to the DXF filer; failure is reported only through a pending exception.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdAsRevolve_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
