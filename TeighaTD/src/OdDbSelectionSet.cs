using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbSelectionSet : OdRxObject {
  /// <summary>
  /// Pointer to the native selection set as this type. It is kept apart from the upcast address
  /// given to the OdRxObject base.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSelectionSet(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSelectionSet_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef prevents collection of this wrapper while a native call that received it is still
    // running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSelectionSet obj) {
    // Null maps to IntPtr.Zero, so null inputs reach the native side as null pointers.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is reset before the delete, so a second Dispose skips the delete even if the
        // first one threw.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSelectionSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbSelectionSet cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSelectionSet_cast(OdRxObject.getCPtr(pObj));
    OdDbSelectionSet ret = null;
    // Two wrappers over one pointer: the owning copy is left to the transaction and the returned
    // copy does not own, so disposing it frees nothing.
    if(mt != null){
      mt.AddObject((OdDbSelectionSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, true));
      ret = (OdDbSelectionSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, false);
    }
    else
      ret = (OdDbSelectionSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, true);
    // This check runs after construction and registration, so a failed native cast can leave an
    // owning wrapper in the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Constructed with ownership false; the returned descriptor must never be deleted through this
    // wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSelectionSet_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSelectionSet_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSelectionSet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbSelectionSet createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSelectionSet_createObject();
    OdDbSelectionSet ret = null;
    if(mt != null){
      mt.AddObject((OdDbSelectionSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, true));
      ret = (OdDbSelectionSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, false);
    }
    else
      ret = (OdDbSelectionSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    // This is static and takes a raw pointer, so it works without constructing a wrapper first.
    string result = TD_DbPINVOKE.OdDbSelectionSet_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
