/*
 * Wraps a native database object id that also carries a reference type, read and changed through
 * getRefType and setRefType. Each public constructor creates a new native object and the wrapper
 * owns it, while Assign returns a wrapper that does not. Every native call is followed by a check
 * that rethrows any exception the native side left pending.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbTypedId : OdDbObjectId {
  private HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbTypedId(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTypedId_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbTypedId obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete and the handle is zeroed afterwards, so a
    // second Dispose skips both steps and cannot delete twice; the base part is released last.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbTypedId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The wrapper owns the new native object (true); the pending-exception check runs only after
  /// construction has finished.
  /// </summary>
  public OdDbTypedId(OdDbObjectId source, ReferenceType refType) : this(TD_DbPINVOKE.new_OdDbTypedId__SWIG_0(OdDbObjectId.getCPtr(source), (int)refType), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbTypedId(OdDbObjectId source) : this(TD_DbPINVOKE.new_OdDbTypedId__SWIG_1(OdDbObjectId.getCPtr(source)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbTypedId() : this(TD_DbPINVOKE.new_OdDbTypedId__SWIG_2(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.ReferenceType getRefType() {
    Teigha.Core.ReferenceType ret = (Teigha.Core.ReferenceType)TD_DbPINVOKE.OdDbTypedId_getRefType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRefType(Teigha.Core.ReferenceType refType) {
    TD_DbPINVOKE.OdDbTypedId_setRefType(swigCPtr, (int)refType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public new OdDbTypedId Assign(OdDbObjectId rhs) {
    // The wrapper is built with ownership false, so disposing the returned object leaves the
    // native object in place.
    OdDbTypedId ret = new OdDbTypedId(TD_DbPINVOKE.OdDbTypedId_Assign(swigCPtr, OdDbObjectId.getCPtr(rhs)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
