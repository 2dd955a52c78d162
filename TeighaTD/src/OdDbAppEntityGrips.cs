/*
 * Wraps a native grip protocol reactor so that managed code can ask it for an entity's grip
 * points, move those points and report grip status. Each call passes the entity and any arrays and
 * vectors to TD_DbPINVOKE as native handles. Where the native call returns a status, it comes back
 * as OdResult, and any exception left pending by the native side is rethrown. Dispose deletes the
 * native object only if this wrapper owns it.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Core;

public class OdDbAppEntityGrips : OdRxProtocolReactor {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAppEntityGrips(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAppEntityGrips_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAppEntityGrips obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        // Clearing the flag first keeps a later Dispose from deleting the native object twice.
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAppEntityGrips(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal (typeof (OdRxClass), TD_DbPINVOKE.OdDbAppEntityGrips_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal (typeof (OdRxObject),TD_DbPINVOKE.OdDbAppEntityGrips_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResult getGripPoints(OdDbGripDataPtrArray grips, double curViewUnitSize, int gripSize, OdGeVector3d curViewDir, int bitflags, OdDbEntity pEntity) {
    // The grip array is passed by its handle, so the native side works on the caller's array
    // itself. bitflags is passed through unchanged as an int.
    int ret = TD_DbPINVOKE.OdDbAppEntityGrips_getGripPoints(swigCPtr, OdDbGripDataPtrArray.getCPtr(grips), curViewUnitSize, gripSize, OdGeVector3d.getCPtr(curViewDir), bitflags, OdDbEntity.getCPtr(pEntity));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult moveGripPointsAt(OdDbVoidPtrArray gripAppData, OdGeVector3d offset, int bitflags, OdDbEntity pEntity) {
    int ret = TD_DbPINVOKE.OdDbAppEntityGrips_moveGripPointsAt(swigCPtr, OdDbVoidPtrArray.getCPtr(gripAppData), OdGeVector3d.getCPtr(offset), bitflags, OdDbEntity.getCPtr(pEntity));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual void gripStatus(GripStat status, OdDbEntity pEntity) {
    // The GripStat value crosses to native code as its underlying int.
    TD_DbPINVOKE.OdDbAppEntityGrips_gripStatus(swigCPtr, (int)status, OdDbEntity.getCPtr(pEntity));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbAppEntityGrips_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void vb_gripStatus(GripStat status, OdDbEntity pEntity) {
    gripStatus(status, pEntity);
  }

}

}
