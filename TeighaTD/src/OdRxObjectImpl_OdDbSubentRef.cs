/*
 * Holds a native OdRxObjectImpl_OdDbSubentRef pointer behind a managed HandleRef, while the base
 * wrapper receives the upcast pointer. Dispose deletes the native object only if owned, then
 * releases the base.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdRxObjectImpl_OdDbSubentRef : OdDbSubentRef {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxObjectImpl_OdDbSubentRef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdRxObjectImpl_OdDbSubentRef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxObjectImpl_OdDbSubentRef obj) {
    // A null wrapper yields a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRxObjectImpl_OdDbSubentRef(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls see a released wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
