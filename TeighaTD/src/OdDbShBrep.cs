/*
 * Wraps a native object that holds a body, reached only as a raw pointer through setBody and
 * getBody, alongside creation, casting, runtime class queries and DWG/DXF filing. Every call
 * forwards swigCPtr to a matching TD_DbPINVOKE function and rethrows any SWIGPendingException left
 * by it. Lifetime follows the same pattern as the other wrappers: swigCPtr is set in the
 * constructor, and Dispose deletes the native object only when the inherited swigCMemOwn flag is
 * still true.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Teigha.TD {
using Core;

public class OdDbShBrep : OdDbShPrimitive {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShBrep(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShBrep_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShBrep obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance serializes concurrent Dispose calls; clearing swigCMemOwn before
    // delete_OdDbShBrep and zeroing the handle after it keep a repeated Dispose from deleting
    // twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShBrep(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbShBrep cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpCast = TD_DbPINVOKE.OdDbShBrep_cast(OdRxObject.getCPtr(pObj));
    OdDbShBrep res = null;
    if(mt != null)
    {
      // With an active transaction, the transaction receives the owning wrapper (flag true) and
      // the caller a non-owning one (flag false); with no transaction, the caller's wrapper is the
      // owning one.
      mt.AddObject((OdDbShBrep)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBrep), tmpCast, true));
      res = (OdDbShBrep)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBrep), tmpCast, false);
    }
    else
      res = (OdDbShBrep)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBrep), tmpCast, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res; 
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShBrep_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShBrep_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The native result is wrapped as a non-owning OdRxObject; the as cast yields null if the
    // created object is not an OdRxObject.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbShBrep_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbShBrep createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpCast = TD_DbPINVOKE.OdDbShBrep_createObject();
    OdDbShBrep res = null;
    if(mt != null)
    {
      mt.AddObject((OdDbShBrep)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBrep), tmpCast, true));
      res = (OdDbShBrep)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBrep), tmpCast, false);
    }
    else
      res = (OdDbShBrep)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBrep), tmpCast, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res; 
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShBrep_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShBrep_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShBrep_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShBrep_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult setBody(IntPtr pBody) {
    // pBody is passed through as a raw pointer; this wrapper adds no ownership or type handling of
    // its own, and the native status comes back cast to OdResult.
    int ret = TD_DbPINVOKE.OdDbShBrep_setBody(swigCPtr, pBody);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public IntPtr getBody() {
    // The body is returned as a bare IntPtr with no managed wrapper, so nothing on this side
    // tracks or releases it.
    IntPtr ret = TD_DbPINVOKE.OdDbShBrep_getBody(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShBrep_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both vb_ methods forward to inherited members, nodeId() and drawableType().
  /// </summary>
  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() { 
    return drawableType(); 
  }

}

}
