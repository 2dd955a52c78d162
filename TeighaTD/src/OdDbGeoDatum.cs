using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbGeoDatum : OdRxObject {
  /// <summary>
  /// Native pointer as this type; the base keeps its upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Disposal deletes the native object only when cMemoryOwn is true.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbGeoDatum(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoDatum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeoDatum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock plus clearing ownership before the delete keep the native delete to one call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGeoDatum(swigCPtr);
        }
        // Zeroed in every case, so getCPtr afterwards yields a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbGeoDatum cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGeoDatum_cast(OdRxObject.getCPtr(pObj));
    OdDbGeoDatum ret = null;
    // Transaction present: it keeps the owning wrapper and the caller's wrapper does not own.
    // Transaction absent: the caller owns.
    if(mt != null){
      mt.AddObject((OdDbGeoDatum)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDatum), cPtr, true));
      ret = (OdDbGeoDatum)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDatum), cPtr, false);
    }
    else
      ret = (OdDbGeoDatum)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDatum), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor is not owned by the returned wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbGeoDatum_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbGeoDatum_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbGeoDatum_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbGeoDatum createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGeoDatum_createObject();
    OdDbGeoDatum ret = null;
    // Same ownership split as cast, applied to the newly created object.
    if(mt != null){
      mt.AddObject((OdDbGeoDatum)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDatum), cPtr, true));
      ret = (OdDbGeoDatum)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDatum), cPtr, false);
    }
    else
      ret = (OdDbGeoDatum)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoDatum), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static over a raw pointer, so no wrapper instance is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbGeoDatum_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
