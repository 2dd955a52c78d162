/*
 * Wraps a native view run-time data record whose six boolean flags are exposed as properties. No
 * flag is cached in managed memory: every get and set crosses to native code through the stored
 * handle and then checks for a pending native exception, rethrowing it. Lifetime follows the same
 * ownership rule as the other wrappers, where Dispose or the finalizer deletes the native record
 * only when this wrapper created or adopted it as owner.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdSyViewRtData : IDisposable {
  /// <summary>
  /// Native record pointer; becomes a zero handle after Dispose, and later property access passes
  /// that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts a native pointer; cMemoryOwn decides whether Dispose deletes the record.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSyViewRtData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSyViewRtData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdSyViewRtData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, and the handle is zeroed afterwards, so
  /// repeated Dispose calls and the later finalizer are harmless no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdSyViewRtData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }}

  /// <summary>
  /// Each flag property reads and writes the native field directly, so a value written through one
  /// wrapper is visible through any other wrapper around the same native pointer.
  /// </summary>
  public bool m_modified {
    set {
      TD_DbPINVOKE.OdSyViewRtData_m_modified_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdSyViewRtData_m_modified_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_tangentEdgeVisibility {
    set {
      TD_DbPINVOKE.OdSyViewRtData_m_tangentEdgeVisibility_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdSyViewRtData_m_tangentEdgeVisibility_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_foreshortened {
    set {
      TD_DbPINVOKE.OdSyViewRtData_m_foreshortened_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdSyViewRtData_m_foreshortened_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_interferenceEdgesVisibility {
    set {
      TD_DbPINVOKE.OdSyViewRtData_m_interferenceEdgesVisibility_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdSyViewRtData_m_interferenceEdgesVisibility_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_inheritSectionCut {
    set {
      TD_DbPINVOKE.OdSyViewRtData_m_inheritSectionCut_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdSyViewRtData_m_inheritSectionCut_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_inheritViewStyle {
    set {
      TD_DbPINVOKE.OdSyViewRtData_m_inheritViewStyle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdSyViewRtData_m_inheritViewStyle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record owned by this wrapper, then checks whether native construction
  /// queued an exception.
  /// </summary>
  public OdSyViewRtData() : this(TD_DbPINVOKE.new_OdSyViewRtData(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
