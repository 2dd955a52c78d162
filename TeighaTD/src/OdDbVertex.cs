using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbVertex : OdDbEntity {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbVertex(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbVertex obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The vertex handle is zeroed before base.Dispose runs, and the flag is cleared before the
  /// delete, so a repeat call frees nothing twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Under a transaction the owning wrapper is kept by the transaction and the caller's wrapper
  /// does not own. With no transaction the caller's wrapper owns the vertex.
  /// </summary>
  public static OdDbVertex cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVertex_cast(OdRxObject.getCPtr(pObj));
    OdDbVertex ret = null;
    if(mt != null){
      mt.AddObject((OdDbVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVertex), cPtr, true));
      ret = (OdDbVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVertex), cPtr, false);
    }
    else
      ret = (OdDbVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVertex), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbVertex_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // The class description is returned without ownership.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbVertex_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbVertex_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// The new vertex follows the same transaction ownership rule as cast.
  /// </summary>
  public static OdDbVertex createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbVertex_createObject();
    OdDbVertex ret = null;
    if(mt != null){
      mt.AddObject((OdDbVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVertex), cPtr, true));
      ret = (OdDbVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVertex), cPtr, false);
    }
    else
      ret = (OdDbVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVertex), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbVertex_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
