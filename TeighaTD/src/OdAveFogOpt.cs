/*
 * Wraps a native fog-options record in a disposable .NET object whose properties read and write
 * the native fields directly. Each accessor passes the stored handle to a native call, then checks
 * for a pending native exception and rethrows it in .NET before returning. The parameterless
 * constructor allocates a new native record and owns it. The pointer constructor wraps an existing
 * record, and the caller chooses whether this wrapper owns it. Dispose or the finalizer deletes
 * the record only when it is owned, then zeroes the handle.
 */
namespace Teigha.TD {

using System;

public class OdAveFogOpt : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable while a native call that uses the pointer is
  /// running; it is reset to a zero handle after disposal.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before the delete call, so
  /// a second Dispose or the finalizer cannot delete the record twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveFogOpt(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdAveFogOpt obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: frees an owned record when Dispose was never called.
  /// </summary>
  ~OdAveFogOpt() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record has already been released, so finalization would only repeat a no-op.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      // A zero handle means the object is already disposed, which makes repeated calls do nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveFogOpt(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public OdAveFogOpt() : this(TD_DbPINVOKE.new_OdAveFogOpt(), true) {
    // Errors raised during native allocation surface here as .NET exceptions.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Every property reads or writes the native field on each access and caches nothing in .NET, so
  /// changes made through another wrapper of the same pointer are visible.
  /// </summary>
  public bool m_bFogEnabled {
    set {
      TD_DbPINVOKE.OdAveFogOpt_m_bFogEnabled_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveFogOpt_m_bFogEnabled_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bFogBackground {
    set {
      TD_DbPINVOKE.OdAveFogOpt_m_bFogBackground_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveFogOpt_m_bFogBackground_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dNearDistance {
    set {
      TD_DbPINVOKE.OdAveFogOpt_m_dNearDistance_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAveFogOpt_m_dNearDistance_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dFarDistance {
    set {
      TD_DbPINVOKE.OdAveFogOpt_m_dFarDistance_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAveFogOpt_m_dFarDistance_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dNearPercentage {
    set {
      TD_DbPINVOKE.OdAveFogOpt_m_dNearPercentage_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAveFogOpt_m_dNearPercentage_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dFarPercentage {
    set {
      TD_DbPINVOKE.OdAveFogOpt_m_dFarPercentage_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAveFogOpt_m_dFarPercentage_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The colour is passed through as a raw unsigned integer with no conversion in either direction.
  /// </summary>
  public uint m_Color {
    set {
      TD_DbPINVOKE.OdAveFogOpt_m_Color_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.OdAveFogOpt_m_Color_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
