/*
 * Exposes a native editor implementation object, derived from the event implementation, to managed
 * code: wrapping a pointer, downcasting a runtime object to it, creating one, and querying its
 * runtime class and protocol extensions. The static factories look up the memory manager's current
 * transaction to choose which wrapper owns the native object. Every native call is followed by a
 * check that rethrows an exception recorded by the native side. Dispose frees this level's handle
 * before handing over to the base class, which frees its own upcast pointer.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdEditorImpl : OdRxEventImpl {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdEditorImpl(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdEditorImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdEditorImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before deletion so that a repeated Dispose finds nothing left to
        // delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdEditorImpl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not this level still held a handle, so the base pointer is released in
      // either case.
      base.Dispose(disposing);
    }
  }

  public static OdEditorImpl cast(Teigha.Core.OdRxObject pObj) {
    var inTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppPointer = TD_DbPINVOKE.OdEditorImpl_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdEditorImpl retValue = null;
    // With a transaction active, the owning wrapper is handed to the transaction, which then
    // decides when the native object is deleted, and the caller gets a second, non-owning wrapper
    // over the same pointer; without one, the caller's wrapper owns it.
    if (inTransaction != null)
    {
        inTransaction.AddObject((OdEditorImpl) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditorImpl), retCppPointer, true));
        retValue = (OdEditorImpl) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditorImpl), retCppPointer, false);
    }
    else
        retValue = (OdEditorImpl) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditorImpl), retCppPointer, true);
    // Any exception the native cast recorded is rethrown here as a managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor wrapper does not own the native class object, so disposing it never deletes
    // the descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdEditorImpl_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdEditorImpl_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The extension object is returned as a plain runtime object, wrapped without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdEditorImpl_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdEditorImpl createObject() {
    var inTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppPointer = TD_DbPINVOKE.OdEditorImpl_createObject();
    OdEditorImpl retValue = null;
    // The new native object is split the same way as in cast: owned by the transaction's wrapper
    // when a transaction is active, otherwise by the returned wrapper.
    if (inTransaction != null)
    {
        inTransaction.AddObject((OdEditorImpl) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditorImpl), retCppPointer, true));
        retValue = (OdEditorImpl) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditorImpl), retCppPointer, false);
    }
    else
        retValue = (OdEditorImpl) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdEditorImpl), retCppPointer, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retValue;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer, so no wrapper has to exist to ask for the native class name.
    string ret = TD_DbPINVOKE.OdEditorImpl_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HandleRef swigCPtr;
  private object locker = new object();
}

}
