/*
 * Wraps a native render-option record that groups one preference object and six option objects.
 * Two calls take an OdDbDatabase. Each group getter returns a new wrapper, marked non-owning,
 * around a native pointer obtained from this object, so disposing it leaves the native data alone.
 * Setters pass the handle of the wrapper given. Disposal deletes the native object only if owned,
 * then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using Teigha.Core;

public class OdAveRenderOption :  IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveRenderOption(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveRenderOption obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdAveRenderOption() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveRenderOption(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the database handle; a null database becomes a zero handle through
  /// OdDbDatabase.getCPtr. The native bool is returned once no exception is pending.
  /// </summary>
  public bool getRenderOption(OdDbDatabase pDb) {
    bool ret = TD_DbPINVOKE.OdAveRenderOption_getRenderOption(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status code is cast to OdResult without validation, so an unknown code comes back
  /// as its raw number.
  /// </summary>
  public OdResult writeRenderOption(OdDbDatabase pDb) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdAveRenderOption_writeRenderOption(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdAvePref m_Pref {
    set {
      // A null value passes a zero handle via getCPtr. This wrapper keeps no managed reference to
      // value.
      TD_DbPINVOKE.OdAveRenderOption_m_Pref_set(swigCPtr, OdAvePref.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveRenderOption_m_Pref_get(swigCPtr);
      // The wrapper is built with cMemoryOwn false, so disposing it never deletes the native
      // object. Each read builds a new wrapper, so two reads give distinct objects sharing one
      // native pointer.
      OdAvePref ret = (cPtr == IntPtr.Zero) ? null : new OdAvePref(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdAveFullOpt m_FullOpt {
    set {
      TD_DbPINVOKE.OdAveRenderOption_m_FullOpt_set(swigCPtr, OdAveFullOpt.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveRenderOption_m_FullOpt_get(swigCPtr);
      OdAveFullOpt ret = (cPtr == IntPtr.Zero) ? null : new OdAveFullOpt(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdAveScanlOpt m_ScanlOpt {
    set {
      TD_DbPINVOKE.OdAveRenderOption_m_ScanlOpt_set(swigCPtr, OdAveScanlOpt.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveRenderOption_m_ScanlOpt_get(swigCPtr);
      OdAveScanlOpt ret = (cPtr == IntPtr.Zero) ? null : new OdAveScanlOpt(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdAveRaytrOpt m_RaytrOpt {
    set {
      TD_DbPINVOKE.OdAveRenderOption_m_RaytrOpt_set(swigCPtr, OdAveRaytrOpt.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveRenderOption_m_RaytrOpt_get(swigCPtr);
      // Builds an OdAveRaytrOpt, whose constructor upcasts the pointer for its OdAveScanlOpt base.
      // Like the other getters, it returns a non-owning wrapper.
      OdAveRaytrOpt ret = (cPtr == IntPtr.Zero) ? null : new OdAveRaytrOpt(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdAveRFileOpt m_RFileOpt {
    set {
      TD_DbPINVOKE.OdAveRenderOption_m_RFileOpt_set(swigCPtr, OdAveRFileOpt.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveRenderOption_m_RFileOpt_get(swigCPtr);
      OdAveRFileOpt ret = (cPtr == IntPtr.Zero) ? null : new OdAveRFileOpt(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdAveFogOpt m_FogOpt {
    set {
      TD_DbPINVOKE.OdAveRenderOption_m_FogOpt_set(swigCPtr, OdAveFogOpt.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveRenderOption_m_FogOpt_get(swigCPtr);
      OdAveFogOpt ret = (cPtr == IntPtr.Zero) ? null : new OdAveFogOpt(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdAveBGOpt m_BGOpt {
    set {
      TD_DbPINVOKE.OdAveRenderOption_m_BGOpt_set(swigCPtr, OdAveBGOpt.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveRenderOption_m_BGOpt_get(swigCPtr);
      OdAveBGOpt ret = (cPtr == IntPtr.Zero) ? null : new OdAveBGOpt(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The only constructor here that allocates. It creates a new native object that this wrapper
  /// owns and rethrows any native exception left pending.
  /// </summary>
  public OdAveRenderOption() : this(TD_DbPINVOKE.new_OdAveRenderOption(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
