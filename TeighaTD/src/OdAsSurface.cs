/*
 * Base wrapper for a native surface record. It holds the record's handle and ownership flag and
 * deletes the native object through delete_OdAsSurface when it owns it. Calls forward through
 * TD_DbPINVOKE and rethrow any exception the native side queued. Subclasses such as OdAsSphere
 * override the virtual methods with their own native entry points.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// The following are supported type conversions:
/// &lt;table&gt;
/// From                       To
/// ----                       --
/// Surface (OdAsSurface)      Sphere (OdAsSphere)
/// &lt;/table&gt;
/// 
/// Corresponding C++ library: TD_Db
/// 
/// </remarks>
public class OdAsSurface : System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers share one ownership flag; OdAsSphere clears it before calling
  /// back into this Dispose, which then only zeroes the handle.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAsSurface(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAsSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only when Dispose() was never called, since Dispose() suppresses finalization.
  /// </summary>
  ~OdAsSurface() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAsSurface(swigCPtr);
        }
        // Zeroing the handle makes a repeated Dispose, from code or from the finalizer, skip all
        // native calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are 0 to 5 in declaration order; getType casts the native int straight to this type
  /// without checking.
  /// </summary>
  public enum AsSurfType {
    kAsSurfUndefined,
    kAsSurfCylinder,
    kAsSurfCone,
    kAsSurfSphere,
    kAsSurfTorus,
    kAsSurfRevolve
  }

  public virtual AsSurfType getType() {
    int ret = TD_DbPINVOKE.OdAsSurface_getType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (AsSurfType)ret;
  }

  public virtual Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsSurface_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdAsSurface_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsSurface_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdAsSurface_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

} // end: public class OdAsSurface

} // end: namespace TD
