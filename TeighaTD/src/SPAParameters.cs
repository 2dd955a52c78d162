/*
 * Wraps a native settings object behind a handle and exposes each of its fields as a property that
 * reads or writes the native value directly, with no copy held on the managed side. The object
 * either comes from a fresh native allocation in the parameterless constructor or adopts a pointer
 * passed in, and Dispose or the finalizer deletes it only when this wrapper owns it. Every native
 * call is followed by a check of TD_DbPINVOKE.SWIGPendingException, so an error raised natively
 * surfaces as a managed exception once the call returns. Enum properties cross the boundary as
 * their int values.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class SPAParameters : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef so this object stays alive for the length of each native
  /// call; Dispose sets it to zero, which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object; Dispose clears it before
  /// deleting so the delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will delete it, so pass
  /// false for objects owned elsewhere.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public SPAParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so native calls such as IsEqual receive a null
  /// pointer instead of the managed code throwing a NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SPAParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, and still releases an owned native object.
  /// </summary>
  ~SPAParameters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already gone at this point, so the finalizer is no longer needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps Dispose and the finalizer from both passing the nonzero-handle check; only
    // the first call with a live handle does any work.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_SPAParameters(swigCPtr);
        }
        // Zeroed even when the object is not owned, so a non-owning wrapper also stops pointing at
        // memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Members are sent as their ordinals 0, 1 and 2, so reordering them changes what the native side
  /// receives.
  /// </summary>
  public enum SPA_ADJUST {
    SPA_ADJUST_NONE,
    SPA_ADJUST_NON_GRID,
    SPA_ADJUST_ALL
  }

  public SPAParameters.SPA_ADJUST adjust_mode {
    set {
      TD_DbPINVOKE.SPAParameters_adjust_mode_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The int from native code is cast back without validation, so a value outside 0..2 becomes
      // an unnamed enum value instead of an error.
      int ret = TD_DbPINVOKE.SPAParameters_adjust_mode_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (SPAParameters.SPA_ADJUST)ret;
    } 
  }

  /// <summary>
  /// Sent natively as ordinals 0 to 3; keep the order.
  /// </summary>
  public enum SPA_GRID {
    SPA_GRID_NONE,
    SPA_GRID_INTERIOR,
    SPA_GRID_TO_EDGES,
    SPA_GRID_ONE_DIR
  }

  public SPAParameters.SPA_GRID grid_mode {
    set {
      TD_DbPINVOKE.SPAParameters_grid_mode_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.SPAParameters_grid_mode_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (SPAParameters.SPA_GRID)ret;
    } 
  }

  /// <summary>
  /// Sent natively as ordinals 0 to 5; keep the order.
  /// </summary>
  public enum SPA_TRIANG_MODE {
    SPA_TRIANG_NONE,
    SPA_TRIANG_ALL,
    SPA_TRIANG_FRINGE_1,
    SPA_TRIANG_FRINGE_2,
    SPA_TRIANG_FRINGE_3,
    SPA_TRIANG_FRINGE_4
  }

  public SPAParameters.SPA_TRIANG_MODE triang_mode {
    set {
      TD_DbPINVOKE.SPAParameters_triang_mode_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.SPAParameters_triang_mode_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (SPAParameters.SPA_TRIANG_MODE)ret;
    } 
  }

  /// <summary>
  /// No range check is made here; any double, including negative or NaN, goes straight to the
  /// native field.
  /// </summary>
  public double surface_tol {
    set {
      TD_DbPINVOKE.SPAParameters_surface_tol_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.SPAParameters_surface_tol_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double normal_tol {
    set {
      TD_DbPINVOKE.SPAParameters_normal_tol_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.SPAParameters_normal_tol_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double max_edge_length {
    set {
      TD_DbPINVOKE.SPAParameters_max_edge_length_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.SPAParameters_max_edge_length_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double grid_aspect_ratio {
    set {
      TD_DbPINVOKE.SPAParameters_grid_aspect_ratio_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.SPAParameters_grid_aspect_ratio_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Ints are passed through unchanged, and the managed side enforces no lower or upper bound.
  /// </summary>
  public int max_grid_lines {
    set {
      TD_DbPINVOKE.SPAParameters_max_grid_lines_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.SPAParameters_max_grid_lines_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int min_u_grid_lines {
    set {
      TD_DbPINVOKE.SPAParameters_min_u_grid_lines_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.SPAParameters_min_u_grid_lines_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int min_v_grid_lines {
    set {
      TD_DbPINVOKE.SPAParameters_min_v_grid_lines_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.SPAParameters_min_v_grid_lines_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool bUseFacetRES {
    set {
      TD_DbPINVOKE.SPAParameters_bUseFacetRES_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.SPAParameters_bUseFacetRES_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int check_level {
    set {
      TD_DbPINVOKE.SPAParameters_check_level_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.SPAParameters_check_level_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double mass_props_req_rel_accy {
    set {
      TD_DbPINVOKE.SPAParameters_mass_props_req_rel_accy_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.SPAParameters_mass_props_req_rel_accy_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership; the pending-exception check runs after the
  /// chained constructor has stored the pointer, so a failure still leaves an owned handle for the
  /// finalizer.
  /// </summary>
  public SPAParameters() : this(TD_DbPINVOKE.new_SPAParameters(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparison is done natively; a null argument is sent as a zero handle through getCPtr.
  /// </summary>
  public bool IsEqual(SPAParameters other) {
    bool ret = TD_DbPINVOKE.SPAParameters_IsEqual(swigCPtr, SPAParameters.getCPtr(other));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
