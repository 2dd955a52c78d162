/*
 * Wraps a native object behind a HandleRef so managed code can create it, cast other objects to
 * it, read its runtime class and have it build context data for a database object. Each member
 * forwards to a TD_DbPINVOKE entry point, wraps any pointer it returns, then rethrows a native
 * error left pending by that call. Methods that return new objects tie native lifetime to the
 * current memory transaction when one exists, and otherwise to the returned wrapper.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbObjectContextAlDimPE : OdDbObjectContextDimPE {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// The base gets the pointer converted by the upcast entry point while this class keeps the
  /// original; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextAlDimPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextAlDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextAlDimPE obj) {
    // A null wrapper maps to a zero handle, so null reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete and the handle zeroed after it, so a second
          // Dispose finds a zero handle, skips both steps and only runs the base Dispose.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextAlDimPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, including an already-zero handle, so base cleanup is never skipped.
      base.Dispose(disposing);
    }
  }

  public new static OdDbObjectContextAlDimPE cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mg = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextAlDimPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbObjectContextAlDimPE ret = null;
    // With an active transaction the pointer is wrapped twice: an owning wrapper goes to the
    // transaction and a non-owning one is returned, so disposing the returned copy leaves the
    // native object alive until the transaction releases it.
    if (mg != null) {
        mg.AddObject((OdDbObjectContextAlDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAlDimPE), cPtr, true));
        ret = (OdDbObjectContextAlDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAlDimPE), cPtr, false);
    } else {
        ret = (OdDbObjectContextAlDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAlDimPE), cPtr, true);
    }
    // Runs after wrapping, so a failure recorded by the native cast surfaces here as a managed
    // exception rather than at a later call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextAlDimPE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextAlDimPE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextAlDimPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextAlDimPE createObject() {
    Teigha.Core.MemoryTransaction mg = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextAlDimPE_createObject();
    OdDbObjectContextAlDimPE ret = null;
    if (mg != null) {
        mg.AddObject((OdDbObjectContextAlDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAlDimPE), cPtr, true));
        ret = (OdDbObjectContextAlDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAlDimPE), cPtr, false);
    } else {
        ret = (OdDbObjectContextAlDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAlDimPE), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    Teigha.Core.MemoryTransaction mg = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Null arguments become null pointers through getCPtr; the returned context data follows the
    // same transaction ownership split as cast.
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextAlDimPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
    OdDbObjectContextData ret = null;
    if (mg != null) {
        mg.AddObject((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true));
        ret = (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, false);
    } else {
        ret = (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, it reports the native class name for a pointer that has no
    // wrapper yet.
    string ret = TD_DbPINVOKE.OdDbObjectContextAlDimPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
