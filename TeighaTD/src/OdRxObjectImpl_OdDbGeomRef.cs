/*
 * Wraps a native OdRxObjectImpl_OdDbGeomRef pointer for managed code. The constructor hands the
 * upcast pointer to the base class and keeps the raw pointer. getCPtr exposes that pointer, and
 * Dispose frees the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdRxObjectImpl_OdDbGeomRef : OdDbGeomRef {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxObjectImpl_OdDbGeomRef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdRxObjectImpl_OdDbGeomRef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxObjectImpl_OdDbGeomRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete, so a second Dispose call never deletes the
          // same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRxObjectImpl_OdDbGeomRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
