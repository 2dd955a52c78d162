/*
 * Exposes a native editor event object to managed code: wrapping a pointer, downcasting another
 * runtime object to it, creating a new instance, and querying its runtime class and protocol
 * extensions. Each static factory asks the memory manager for the current transaction to decide
 * which wrapper owns the native object. Every native call is followed by a check that rethrows any
 * exception the native side recorded. Dispose releases this level's handle first and then lets the
 * base class release the upcast pointer it holds.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdEditor : OdRxEvent {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdEditor(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdEditor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdEditor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership before the delete keeps a second Dispose from deleting the same
        // native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdEditor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this level's handle is already zero, so the base always gets a chance to
      // release its pointer.
      base.Dispose(disposing);
    }
  }

  public static OdEditor cast(Teigha.Core.OdRxObject pObj) {
    var inTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppPointer = TD_DbPINVOKE.OdEditor_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdEditor retValue = null;
    // Inside a transaction two wrappers share the pointer: the owning one goes to the transaction,
    // which then controls deletion, and the returned one does not own it, so disposing it leaves
    // the native object alive.
    if (inTransaction != null)
    {
        inTransaction.AddObject((OdEditor) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditor), retCppPointer, true));
        retValue = (OdEditor) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditor), retCppPointer, false);
    }
    else
        retValue = (OdEditor) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditor), retCppPointer, true);
    // A native exception recorded during the call surfaces here as a managed exception, after the
    // wrappers are already built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the returned wrapper never
    // deletes it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdEditor_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdEditor_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is typed only as a runtime object and is wrapped without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdEditor_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdEditor createObject() {
    var inTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppPointer = TD_DbPINVOKE.OdEditor_createObject();
    OdEditor retValue = null;
    // Same ownership split as in cast: the transaction keeps the owning wrapper of the new object,
    // and the caller gets a non-owning one.
    if (inTransaction != null)
    {
        inTransaction.AddObject((OdEditor) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditor), retCppPointer, true));
        retValue = (OdEditor) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditor), retCppPointer, false);
    }
    else
        retValue = (OdEditor) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditor), retCppPointer, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so no wrapper is needed to ask for the native
    // class name.
    string ret = TD_DbPINVOKE.OdEditor_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HandleRef swigCPtr;
  private object locker = new object();
}

}
