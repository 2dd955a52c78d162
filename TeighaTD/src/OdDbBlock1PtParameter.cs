using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbBlock1PtParameter : OdDbBlockParameter {
  /// <summary>
  /// Pointer typed as this class. OdDbBlockParameter and OdDbBlockElement each hold their own
  /// upcast handle.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlock1PtParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlock1PtParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlock1PtParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // One delete here releases the native object. Clearing the inherited swigCMemOwn makes the
        // OdDbBlockParameter and OdDbBlockElement Dispose steps only zero their handles.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlock1PtParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction open, the transaction holds the owning wrapper and the caller's copy does
  /// not own the object. With none open, the caller owns it.
  /// </summary>
  public static OdDbBlock1PtParameter cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlock1PtParameter_cast(OdRxObject.getCPtr(pObj));
    OdDbBlock1PtParameter ret = null;
    if(mt != null){
      mt.AddObject((OdDbBlock1PtParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock1PtParameter), cPtr, true));
      ret = (OdDbBlock1PtParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock1PtParameter), cPtr, false);
    }
    else
      ret = (OdDbBlock1PtParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock1PtParameter), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor wrapper never owns its pointer.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlock1PtParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlock1PtParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlock1PtParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbBlock1PtParameter createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlock1PtParameter_createObject();
    OdDbBlock1PtParameter ret = null;
    if(mt != null){
      mt.AddObject((OdDbBlock1PtParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock1PtParameter), cPtr, true));
      ret = (OdDbBlock1PtParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock1PtParameter), cPtr, false);
    }
    else
      ret = (OdDbBlock1PtParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock1PtParameter), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's array goes over by handle, and the caller keeps owning and disposing it. A null
  /// array reaches the native side as a null pointer.
  /// </summary>
  public virtual void getPropertyDescription(OdDbBlkParamPropertyDescriptorArray arg0) {
    TD_DbPINVOKE.OdDbBlock1PtParameter_getPropertyDescription(swigCPtr, OdDbBlkParamPropertyDescriptorArray.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, but this body always asks the native object.
  /// </summary>
  public virtual bool historyRequired() {
    bool ret = TD_DbPINVOKE.OdDbBlock1PtParameter_historyRequired(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast straight to the enum with no range check, so any value passes
  /// through unchanged.
  /// </summary>
  public OdDbBlockElement.HistoryCompression historyCompression() {
    OdDbBlockElement.HistoryCompression ret = (OdDbBlockElement.HistoryCompression)TD_DbPINVOKE.OdDbBlock1PtParameter_historyCompression(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbBlock1PtParameter_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Takes a raw pointer, so no wrapper instance is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbBlock1PtParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
