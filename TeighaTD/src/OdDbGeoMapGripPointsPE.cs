/*
 * Wraps a native grip-points protocol extension for geo-map entities. Each public method converts
 * its managed arguments to native handles and calls a matching TD_DbPINVOKE entry point. It then
 * rethrows any exception the native side left pending and casts the integer result to OdResult.
 * The wrapper keeps its own native pointer as well as the upcast one handed to the base. Dispose
 * clears that pointer and, only when this wrapper owns the memory, deletes the native object
 * first.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbGeoMapGripPointsPE : OdDbGripPointsPE {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGeoMapGripPointsPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoMapGripPointsPE_SWIGUpcast(cPtr), cMemoryOwn) {
    // swigCPtr keeps the pointer as this derived type, separate from the upcast pointer given to
    // the base; the HandleRef ties it to this wrapper for native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeoMapGripPointsPE obj) {
    // A null wrapper yields a zero handle, so the native side receives a null pointer instead of
    // the managed code failing on a null dereference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // swigCMemOwn is cleared before the delete, so a second Dispose under the same lock cannot
    // free the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGeoMapGripPointsPE(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block; base.Dispose still runs
        // every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override Teigha.Core.OdResult getGripPoints(OdDbEntity pEntity, Teigha.Core.OdGePoint3dArray gripPoints) {
    int ret = TD_DbPINVOKE.OdDbGeoMapGripPointsPE_getGripPoints(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGePoint3dArray.getCPtr(gripPoints));
    // Native code cannot throw across the boundary, so errors it records are checked here, after
    // the call, and raised as managed exceptions.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult moveGripPointsAt(OdDbEntity pEntity, Teigha.Core.OdIntArray indices, Teigha.Core.OdGeVector3d offset) {
    int ret = TD_DbPINVOKE.OdDbGeoMapGripPointsPE_moveGripPointsAt(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdIntArray.getCPtr(indices).Handle, Teigha.Core.OdGeVector3d.getCPtr(offset));
    // indices is passed as a bare IntPtr taken from its HandleRef, so nothing roots the array
    // during the call; KeepAlive keeps it from being finalized until the native call returns.
    GC.KeepAlive(indices);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult getStretchPoints(OdDbEntity pEntity, Teigha.Core.OdGePoint3dArray stretchPoints) {
    int ret = TD_DbPINVOKE.OdDbGeoMapGripPointsPE_getStretchPoints(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdGePoint3dArray.getCPtr(stretchPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult moveStretchPointsAt(OdDbEntity pEntity, Teigha.Core.OdIntArray indices, Teigha.Core.OdGeVector3d offset) {
    int ret = TD_DbPINVOKE.OdDbGeoMapGripPointsPE_moveStretchPointsAt(swigCPtr, OdDbEntity.getCPtr(pEntity), Teigha.Core.OdIntArray.getCPtr(indices).Handle, Teigha.Core.OdGeVector3d.getCPtr(offset));
    GC.KeepAlive(indices);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult getOsnapPoints(OdDbEntity ent, Teigha.Core.OsnapMode osnapMode, IntPtr gsSelectionMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGePoint3d lastPoint, Teigha.Core.OdGeMatrix3d viewXform, Teigha.Core.OdGePoint3dArray snapPoints) {
    // osnapMode is sent as its integer value and gsSelectionMark is passed through as the raw
    // pointer it already is.
    int ret = TD_DbPINVOKE.OdDbGeoMapGripPointsPE_getOsnapPoints(swigCPtr, OdDbEntity.getCPtr(ent), (int)osnapMode, gsSelectionMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGePoint3d.getCPtr(lastPoint), Teigha.Core.OdGeMatrix3d.getCPtr(viewXform), Teigha.Core.OdGePoint3dArray.getCPtr(snapPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Static and taking a raw pointer rather than this instance's handle, so it can query the native
  /// class name of any pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbGeoMapGripPointsPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
