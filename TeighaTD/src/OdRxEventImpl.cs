using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdRxEventImpl : OdRxEvent {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before going to OdRxEvent, whose constructor upcasts again for its own
  /// base.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdRxEventImpl(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdRxEventImpl_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxEventImpl obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is one inherited field, so once this level deletes the native object, OdRxEvent
  /// and its bases see it cleared and only zero their own handles.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRxEventImpl(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxEventImpl cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdRxEventImpl_cast(OdRxObject.getCPtr(pObj));
    OdRxEventImpl ret = null;
    // Inside a memory transaction the transaction holds the owning wrapper; the returned one does
    // not own the pointer.
    if(mt != null){
      mt.AddObject((OdRxEventImpl)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxEventImpl), cPtr, true));
      ret = (OdRxEventImpl)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxEventImpl), cPtr, false);
    }
    else
      ret = (OdRxEventImpl)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxEventImpl), cPtr, true);
    // Rethrows a native error recorded during the call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdRxEventImpl_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // HandleRef keeps this wrapper reachable until the native call returns.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdRxEventImpl_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdRxEventImpl_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdRxEventImpl createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdRxEventImpl_createObject();
    OdRxEventImpl ret = null;
    if(mt != null){
      mt.AddObject((OdRxEventImpl)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxEventImpl), cPtr, true));
      ret = (OdRxEventImpl)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxEventImpl), cPtr, false);
    }
    else
      ret = (OdRxEventImpl)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxEventImpl), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static and takes a raw pointer, so it works without a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdRxEventImpl_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
