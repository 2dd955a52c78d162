using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbSection : OdDbEntity {
  /// <summary>
  /// Pointer to the native object as this type. The base class holds the upcast address passed to
  /// its constructor.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSection(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSection obj) {
    // A null argument yields a zero handle, which native code sees as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the native delete, so calling Dispose again cannot free the
        // object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSection(swigCPtr);
        }
        // After the handle is zeroed, later calls through this wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbSection cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSection_cast(OdRxObject.getCPtr(pObj));
    OdDbSection ret = null;
    // With a current transaction, the transaction receives the owning wrapper and the caller a
    // non-owning one over the same pointer. The returned object must not be used after the
    // transaction ends.
    if(mt != null){
      mt.AddObject((OdDbSection)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), cPtr, true));
      ret = (OdDbSection)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), cPtr, false);
    }
    else
      ret = (OdDbSection)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), cPtr, true);
    // A native error is raised only after the wrappers exist, so an owning wrapper may already sit
    // in the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSection_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Not owned: the class object belongs to the native runtime, so disposing this wrapper leaves
    // it intact.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSection_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is typed only as OdRxObject, so callers must cast it to the protocol class they
    // asked for.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSection_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbSection createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSection_createObject();
    OdDbSection ret = null;
    if(mt != null){
      mt.AddObject((OdDbSection)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), cPtr, true));
      ret = (OdDbSection)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), cPtr, false);
    }
    else
      ret = (OdDbSection)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbSection_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  public enum State {
  }
}

}
