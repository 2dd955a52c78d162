/*
 * Wraps a native signature-description object in a managed class that exposes three string fields.
 * Each read or write goes straight to native memory through TD_DbPINVOKE calls on the handle
 * stored at construction. After every native call, any exception the native side left pending is
 * rethrown as a managed exception. Dispose deletes the native object only when this wrapper owns
 * it, and it clears the handle in every case.
 */
namespace Teigha.TD {

  using System;
  using System.Runtime.InteropServices;

public class OdSignatureDescription : Teigha.Core.OdSignatureBaseDescription {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSignatureDescription(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSignatureDescription_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSignatureDescription obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Ownership is cleared before the delete, so a repeated Dispose cannot delete twice; the
        // handle is zeroed even when not owned, so later calls pass a null pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSignatureDescription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // This runs whether or not a handle was present, so the base wrapper always releases its own
      // state.
      base.Dispose(disposing);
    }
  }

  public string m_signatureDateAndTime {
    set {
      // No managed copy of the string is kept; each get reads the native field again.
      TD_DbPINVOKE.OdSignatureDescription_m_signatureDateAndTime_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdSignatureDescription_m_signatureDateAndTime_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_timeServiceUsed {
    set {
      TD_DbPINVOKE.OdSignatureDescription_m_timeServiceUsed_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdSignatureDescription_m_timeServiceUsed_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_comment {
    set {
      TD_DbPINVOKE.OdSignatureDescription_m_comment_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdSignatureDescription_m_comment_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates a fresh native object and takes ownership of it (true), so disposing this wrapper
  /// frees that object.
  /// </summary>
  public OdSignatureDescription() : this(TD_DbPINVOKE.new_OdSignatureDescription(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
