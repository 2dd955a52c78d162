using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbGripPointsPE : OdRxObject {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbGripPointsPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGripPointsPE_SWIGUpcast(cPtr), cMemoryOwn) {
    // Both this wrapper and its base refer to cPtr, through their own types.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGripPointsPE obj) {
    // Null maps to a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so a repeated or concurrent Dispose never frees
        // the object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGripPointsPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbGripPointsPE cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGripPointsPE_cast(OdRxObject.getCPtr(pObj));
    OdDbGripPointsPE ret = null;
    // Inside a transaction the returned wrapper does not own cPtr. Disposing it does not free the
    // native object; ending the transaction does.
    if(mt != null){
      mt.AddObject((OdDbGripPointsPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGripPointsPE), cPtr, true));
      ret = (OdDbGripPointsPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGripPointsPE), cPtr, false);
    }
    else
      ret = (OdDbGripPointsPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGripPointsPE), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbGripPointsPE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbGripPointsPE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The returned extension object is wrapped without ownership.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbGripPointsPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbGripPointsPE createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGripPointsPE_createObject();
    OdDbGripPointsPE ret = null;
    // Same transaction rule as cast: the transaction's wrapper owns the new object, and the
    // caller's wrapper is only a view.
    if(mt != null){
      mt.AddObject((OdDbGripPointsPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGripPointsPE), cPtr, true));
      ret = (OdDbGripPointsPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGripPointsPE), cPtr, false);
    }
    else
      ret = (OdDbGripPointsPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGripPointsPE), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gripPoints is passed by its native handle, so the native call writes into the caller's array.
  /// Failure comes back as an OdResult code, and only a pending native error throws.
  /// </summary>
  public virtual Teigha.Core.OdResult getGripPoints(OdDbEntity pEntity, Teigha.Core.OdGePoint3dArray gripPoints) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGripPointsPE_getGripPoints(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGePoint3dArray.getCPtr(gripPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getOsnapPoints(OdDbEntity ent, Teigha.Core.OsnapMode osnapMode, IntPtr gsSelectionMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGePoint3d lastPoint, Teigha.Core.OdGeMatrix3d viewXform, Teigha.Core.OdGePoint3dArray snapPoints) {
    // osnapMode crosses as its int value, so OsnapMode values must match the native enumeration.
    // gsSelectionMark is passed through as a raw pointer.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGripPointsPE_getOsnapPoints(swigCPtr, OdDbEntity.getCPtr(ent), (int)osnapMode, gsSelectionMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGePoint3d.getCPtr(lastPoint), Teigha.Core.OdGeMatrix3d.getCPtr(viewXform), Teigha.Core.OdGePoint3dArray.getCPtr(snapPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getStretchPoints(OdDbEntity pEntity, Teigha.Core.OdGePoint3dArray stretchPoints) {
    // The arguments are not checked on the managed side. A null entity or array arrives natively
    // as a null pointer through getCPtr.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGripPointsPE_getStretchPoints(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGePoint3dArray.getCPtr(stretchPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult moveGripPointsAt(OdDbEntity pEntity, Teigha.Core.OdIntArray indices, Teigha.Core.OdGeVector3d offset) {
    // indices and offset go to the native side by handle. The returned OdResult is the only report
    // of whether the move applied.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGripPointsPE_moveGripPointsAt(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdIntArray.getCPtr(indices), Teigha.Core.OdGeVector3d.getCPtr(offset));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult moveStretchPointsAt(OdDbEntity pEntity, Teigha.Core.OdIntArray indices, Teigha.Core.OdGeVector3d offset) {
    // This has the same calling rules as moveGripPointsAt, applied to stretch points.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGripPointsPE_moveStretchPointsAt(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdIntArray.getCPtr(indices), Teigha.Core.OdGeVector3d.getCPtr(offset));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbGripPointsPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
