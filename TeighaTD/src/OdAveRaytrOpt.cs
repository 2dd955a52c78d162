/*
 * Wraps a native ray-trace option object that extends OdAveScanlOpt with two ray-tree settings. It
 * gives the base class an upcast pointer and keeps the unconverted pointer for its own native
 * calls. Its Dispose deletes the object through the derived entry point, then lets the base clean
 * up.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdAveRaytrOpt : OdAveScanlOpt {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveRaytrOpt(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAveRaytrOpt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveRaytrOpt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete, so base.Dispose, called next, sees it
          // already false.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveRaytrOpt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public OdAveRaytrOpt() : this(TD_DbPINVOKE.new_OdAveRaytrOpt(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public short m_nRayTreeMaxDepth {
    set {
      TD_DbPINVOKE.OdAveRaytrOpt_m_nRayTreeMaxDepth_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAveRaytrOpt_m_nRayTreeMaxDepth_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dRayTreeCutoffThreshold {
    set {
      TD_DbPINVOKE.OdAveRaytrOpt_m_dRayTreeCutoffThreshold_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAveRaytrOpt_m_dRayTreeCutoffThreshold_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
