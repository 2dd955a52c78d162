/*
 * Wraps a native sphere surface record for .NET. Each property and method forwards through
 * TD_DbPINVOKE using the stored native handle, then rethrows any exception the native side queued
 * in SWIGPendingException. The sphere keeps its own handle, while the OdAsSurface base holds the
 * upcast handle of the same native object; both share the base's ownership flag. Center, axes,
 * angles and radius are read and written directly on the native object, and the overrides report
 * the surface type and file the fields through DWG and DXF filers.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// The following are supported type conversions:
/// &lt;table&gt;
/// From                       To
/// ----                       --
/// Sphere (OdAsSphere)      Surface (OdAsSurface)
/// &lt;/table&gt;
/// 
/// Corresponding C++ library: TD_Db
/// 
/// </remarks>
public class OdAsSphere : OdAsSurface {
  /// <summary>
  /// Handle to the native sphere as given to the constructor; the base keeps the upcast handle
  /// instead, so OdAsSphere.getCPtr and OdAsSurface.getCPtr on the same instance can return
  /// different pointers.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn is handed to the base, which stores it in swigCMemOwn; this class reads and clears
  /// that same flag in Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAsSphere(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAsSphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAsSphere obj) {
    // A null wrapper maps to a zero handle, so null can be passed on to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the shared flag before base.Dispose runs keeps the base from also calling
          // delete_OdAsSurface on the same native object; base.Dispose then only zeroes its upcast
          // handle.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAsSphere(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a second Dispose skips the native
        // calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Teigha.Core.OdGePoint3d m_Center3d {
    set {
      TD_DbPINVOKE.OdAsSphere_m_Center3d_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsSphere_m_Center3d_get(swigCPtr);
      // The point wrapper is created with ownership false, and a zero native pointer yields null
      // rather than a point; the two axis properties below wrap their vectors the same way.
      Teigha.Core.OdGePoint3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
 
  public Teigha.Core.OdGeVector3d m_northAxis {
    set {
      TD_DbPINVOKE.OdAsSphere_m_northAxis_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsSphere_m_northAxis_get(swigCPtr);
      Teigha.Core.OdGeVector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
 
  public Teigha.Core.OdGeVector3d m_refAxis {
    set {
      TD_DbPINVOKE.OdAsSphere_m_refAxis_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsSphere_m_refAxis_get(swigCPtr);
      Teigha.Core.OdGeVector3d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdGeVector3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
 
  public double m_dStartAngle {
    set {
      // The value goes to the native field unchanged; no range or unit check is made on this side.
      TD_DbPINVOKE.OdAsSphere_m_dStartAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsSphere_m_dStartAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
 
  public double m_dIncludedAngle {
    set {
      TD_DbPINVOKE.OdAsSphere_m_dIncludedAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsSphere_m_dIncludedAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
 
  public double m_dRadius {
    set {
      TD_DbPINVOKE.OdAsSphere_m_dRadius_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsSphere_m_dRadius_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
 
  /// <summary>
  /// Creates a new native sphere and takes ownership of it; a native failure during construction is
  /// rethrown only after the wrapper has been built.
  /// </summary>
  public OdAsSphere() : this(TD_DbPINVOKE.new_OdAsSphere(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override AsSurfType getType() {
    int ret = TD_DbPINVOKE.OdAsSphere_getType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not validate the int: a native value outside AsSurfType's members 0 to 5
    // becomes an unnamed enum value instead of throwing.
    return (AsSurfType)ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsSphere_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdAsSphere_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsSphere_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdAsSphere_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

} // end: public class OdAsSphere

} // end: namespace TD
