/*
 * Wraps a native render-options record that holds a quality level and two face-handling flags. It
 * uses the same ownership and disposal scheme as the fog options wrapper: an owning flag, a lock
 * around release, and a zeroed handle afterwards. Each property goes straight to the native field
 * and rethrows any pending native exception after the call.
 */
namespace Teigha.TD {

using System;

public class OdAveFullOpt : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveFullOpt(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdAveFullOpt obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdAveFullOpt() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      // Only a live handle is released; after the first disposal, later calls find a zero handle
      // and do nothing.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so that a racing or repeated call cannot free
          // the record twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveFullOpt(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public OdAveFullOpt() : this(TD_DbPINVOKE.new_OdAveFullOpt(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public RenderQuality m_RenderQuality {
    set {
      // The enum crosses the boundary as an int. The getter casts it back without validation, so
      // an int with no named RenderQuality value still comes back without an error.
      TD_DbPINVOKE.OdAveFullOpt_m_RenderQuality_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdAveFullOpt_m_RenderQuality_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (RenderQuality)ret;
    } 
  }

  public bool m_bDiscardBackFaces {
    set {
      TD_DbPINVOKE.OdAveFullOpt_m_bDiscardBackFaces_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveFullOpt_m_bDiscardBackFaces_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bNegativeNormal {
    set {
      TD_DbPINVOKE.OdAveFullOpt_m_bNegativeNormal_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdAveFullOpt_m_bNegativeNormal_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
