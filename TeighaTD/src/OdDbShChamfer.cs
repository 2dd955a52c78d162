/*
 * Wraps a native object whose class derives from OdDbShHistoryNode rather than OdDbShPrimitive. It
 * exposes an edge count and a base and an other distance, next to creation, casting, class queries
 * and DWG/DXF filing. Each member passes swigCPtr to the matching TD_DbPINVOKE function, then
 * turns any pending native error into a managed exception before returning. createObject and cast
 * use the current MemoryTransaction to decide which wrapper owns the native object, and Dispose
 * deletes it only through a wrapper that still owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Teigha.TD {
using Core;

public class OdDbShChamfer : OdDbShHistoryNode {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShChamfer(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShChamfer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShChamfer obj) {
    // Null input yields a zero HandleRef, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or was built without a native pointer,
      // so only base.Dispose runs.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShChamfer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbShChamfer cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpCast = TD_DbPINVOKE.OdDbShChamfer_cast(OdRxObject.getCPtr(pObj));
    OdDbShChamfer res = null;
    if(mt != null)
    {
      // Inside a transaction, two wrappers share tmpCast: the transaction's wrapper owns it and
      // the returned one does not, so disposing the result leaves the native object for the
      // transaction to release.
      mt.AddObject((OdDbShChamfer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShChamfer), tmpCast, true));
      res = (OdDbShChamfer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShChamfer), tmpCast, false);
    }
    else
      res = (OdDbShChamfer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShChamfer), tmpCast, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res; 
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShChamfer_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShChamfer_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbShChamfer_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbShChamfer createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpCast = TD_DbPINVOKE.OdDbShChamfer_createObject();
    OdDbShChamfer res = null;
    if(mt != null)
    {
      // Makes the same ownership choice as cast, applied to a newly created native object instead
      // of a converted one.
      mt.AddObject((OdDbShChamfer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShChamfer), tmpCast, true));
      res = (OdDbShChamfer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShChamfer), tmpCast, false);
    }
    else
      res = (OdDbShChamfer)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShChamfer), tmpCast, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res; 
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShChamfer_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShChamfer_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // dxfInFields mirrors dwgInFields: the int status is cast to OdResult, and a pending native
    // exception is thrown in place of returning that result.
    int ret = TD_DbPINVOKE.OdDbShChamfer_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShChamfer_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numEdges() {
    // The count comes straight from the native object; no range is enforced here.
    int ret = TD_DbPINVOKE.OdDbShChamfer_numEdges(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setBaseDistance(double dDist) {
    // The setters for the base and other distances send the value as given and return the native
    // status as OdResult; the getters return the stored double.
    int ret = TD_DbPINVOKE.OdDbShChamfer_setBaseDistance(swigCPtr, dDist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public double getBaseDistance() {
    double ret = TD_DbPINVOKE.OdDbShChamfer_getBaseDistance(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getOtherDistance() {
    double ret = TD_DbPINVOKE.OdDbShChamfer_getOtherDistance(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setOtherDistance(double dDist) {
    int ret = TD_DbPINVOKE.OdDbShChamfer_setOtherDistance(swigCPtr, dDist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Reads the class name from a raw pointer without building a wrapper.
    string ret = TD_DbPINVOKE.OdDbShChamfer_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited nodeId(), as the next method does to drawableType().
  /// </summary>
  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() { 
    return drawableType(); 
  }

}

}
