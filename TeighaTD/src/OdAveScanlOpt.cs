/*
 * Wraps a native scanline render options record, exposing anti-aliasing, texture sampling, shadow
 * depth bias and adaptive sampling settings as properties. Lifetime handling matches
 * OdAveRFileOpt. The parameterless constructor allocates and owns the record, the pointer
 * constructor adopts one with the given ownership flag, and Dispose deletes it only when owned.
 * Each property is a single native get or set followed by a check for a pending interop exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdAveScanlOpt : IDisposable {
  /// <summary>
  /// Becomes a zero handle once disposed. Every property call passes this handle to the native
  /// side.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveScanlOpt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveScanlOpt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdAveScanlOpt() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops the finalizer and an explicit Dispose from both reaching the
    // native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a repeated call never deletes twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveScanlOpt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Ownership true, so this wrapper deletes the record it allocated.
  /// </summary>
  public OdAveScanlOpt() : this(TD_DbPINVOKE.new_OdAveScanlOpt(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public AntiAliasing m_AntiAliasing {
    set {
      // Enums cross the boundary as int. The value is cast without validation, so an AntiAliasing
      // value outside the named members is still written.
      TD_DbPINVOKE.OdAveScanlOpt_m_AntiAliasing_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdAveScanlOpt_m_AntiAliasing_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      // The native int is cast back without a check. For example, a stored 7 that matches no named
      // member is returned as (AntiAliasing)7 and no exception is thrown.
      return (AntiAliasing)ret;
    } 
  }

  public TextureMapSampling m_TextureMapSampling {
    set {
      TD_DbPINVOKE.OdAveScanlOpt_m_TextureMapSampling_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdAveScanlOpt_m_TextureMapSampling_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      // Uses the same unchecked int round trip as m_AntiAliasing.
      return (TextureMapSampling)ret;
    } 
  }

  /// <summary>
  /// Doubles are passed straight through. This wrapper does not keep the minimum bias below
  /// m_dShadowDepthMaxBias.
  /// </summary>
  public double m_dShadowDepthMinBias {
    set {
      TD_DbPINVOKE.OdAveScanlOpt_m_dShadowDepthMinBias_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAveScanlOpt_m_dShadowDepthMinBias_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dShadowDepthMaxBias {
    set {
      TD_DbPINVOKE.OdAveScanlOpt_m_dShadowDepthMaxBias_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAveScanlOpt_m_dShadowDepthMaxBias_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dAdaptSamplThreshold {
    set {
      TD_DbPINVOKE.OdAveScanlOpt_m_dAdaptSamplThreshold_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAveScanlOpt_m_dAdaptSamplThreshold_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Only stores the flag. Nothing here ties it to m_dAdaptSamplThreshold.
  /// </summary>
  public bool m_bAdaptSampl {
    set {
      TD_DbPINVOKE.OdAveScanlOpt_m_bAdaptSampl_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveScanlOpt_m_bAdaptSampl_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bDiscardBackFaces {
    set {
      TD_DbPINVOKE.OdAveScanlOpt_m_bDiscardBackFaces_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveScanlOpt_m_bDiscardBackFaces_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bNegativeNormal {
    set {
      TD_DbPINVOKE.OdAveScanlOpt_m_bNegativeNormal_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveScanlOpt_m_bNegativeNormal_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
