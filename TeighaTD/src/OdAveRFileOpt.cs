/*
 * Wraps a native raster-file options record so managed code can read and set its fields. An
 * instance either allocates the record itself through the parameterless constructor and owns it,
 * or adopts an existing native pointer with an ownership flag. Every property get or set is a
 * direct native call through swigCPtr, with nothing cached on the managed side. After each call
 * the code checks for a pending interop exception and throws it. Dispose or the finalizer deletes
 * the native record only when this instance owns it, then clears the handle so a later disposal
 * does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdAveRFileOpt : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef keeps this wrapper reachable for the length of each
  /// native call. It is replaced by a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record. It is cleared before the delete so the
  /// delete cannot run twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveRFileOpt(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveRFileOpt obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdAveRFileOpt() {
    // Finalizer path. disposing is false, but the native release does not depend on it, so an
    // owning wrapper that was never disposed still frees its record.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record has already been released, so finalization is skipped.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises an explicit Dispose against the finalizer or another
    // thread, so the delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveRFileOpt(swigCPtr);
        }
        // The handle is cleared whether or not the record was owned. A second Dispose then finds a
        // zero handle and returns without doing anything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native record and passes ownership true, so disposing this wrapper deletes
  /// that record.
  /// </summary>
  public OdAveRFileOpt() : this(TD_DbPINVOKE.new_OdAveRFileOpt(), true) {
    // Runs after the delegated constructor has stored the pointer, so an allocation failure
    // reported by the native side surfaces as an exception from new.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each property reads or writes the native field on every access. There is no range check here,
  /// so any short value is passed through unchanged.
  /// </summary>
  public short m_nFileType {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nFileType_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nFileType_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_nX {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nX_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nX_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_nY {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nY_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nY_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_nAspectRatio {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nAspectRatio_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nAspectRatio_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_nColorBits1 {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nColorBits1_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nColorBits1_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_nColorBits2 {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nColorBits2_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nColorBits2_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bGrayscale {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_bGrayscale_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveRFileOpt_m_bGrayscale_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bCompressed {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_bCompressed_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveRFileOpt_m_bCompressed_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_nOrientation {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nOrientation_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nOrientation_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_nInterlace {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nInterlace_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nInterlace_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_nPostScriptImgSize {
    set {
      TD_DbPINVOKE.OdAveRFileOpt_m_nPostScriptImgSize_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRFileOpt_m_nPostScriptImgSize_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
