/*
 * Wraps a native block user parameter for .NET. Each method passes the held native pointer to an
 * exported TD_DbPINVOKE function, wraps the pointer or value it returns, and then rethrows any
 * exception the native call left pending. Instances come from createObject or cast. Who owns the
 * native object depends on whether a MemoryTransaction is current, and Dispose deletes it only
 * when this wrapper owns it. Besides the inherited filing and type-query calls, the parameter
 * exposes an associated variable id and a user variable name.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;


public class OdDbBlockUserParameter : OdDbBlock1PtParameter {
  /// <summary>
  /// Native pointer typed as this class, kept apart from the upcast pointer handed to the base
  /// constructor; Dispose zeroes it before base.Dispose runs.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base receives the pointer
  /// converted by the native upcast function, while this class stores the unconverted one.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockUserParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockUserParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockUserParameter obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without dereferencing anything here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a second Dispose finds the flag false
        // and cannot delete the object twice; the handle is zeroed whether or not this wrapper
        // owned it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockUserParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class gets its own Dispose call
      // every time.
      base.Dispose(disposing);
    }
  }
  public static OdDbBlockUserParameter cast(OdRxObject pObj) {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockUserParameter_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockUserParameter rv = null;
    // With a transaction current, two wrappers share one native pointer: an owning one registered
    // with the transaction through AddObject, and a non-owning one returned to the caller, so
    // disposing the returned object does not delete the native one. Without a transaction the
    // returned wrapper owns it.
    if(transaction != null) {
      transaction.AddObject((IDisposable)(OdDbBlockUserParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockUserParameter), temp, true));
      rv = (OdDbBlockUserParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockUserParameter), temp, false);
    }
    else {
      rv = (OdDbBlockUserParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockUserParameter), temp, true);
    }

    // Checked only after the wrappers are built, so a native failure surfaces as a managed
    // exception thrown from this line.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rv;
  }
  public static OdRxClass desc() {
    // Ownership false: disposing the returned class descriptor leaves the native descriptor in
    // place.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockUserParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockUserParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockUserParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public static OdDbBlockUserParameter createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockUserParameter_createObject();
    OdDbBlockUserParameter rv = null;
    // Same ownership split as cast: the transaction holds the owning wrapper and the caller gets a
    // non-owning one.
    if(transaction != null) {
      transaction.AddObject((IDisposable)(OdDbBlockUserParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockUserParameter), temp, true));
      rv = (OdDbBlockUserParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockUserParameter), temp, false);
    }
    else {
      rv = (OdDbBlockUserParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockUserParameter), temp, true);
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rv;
  }
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is cast to OdResult without any mapping.
    int ret = TD_DbPINVOKE.OdDbBlockUserParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockUserParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockUserParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockUserParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public OdDbObjectId assocVarId() {
    // The returned id wrapper is built with its ownership flag set to true.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbBlockUserParameter_assocVarId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public void setAssocVarId(OdDbObjectId id) {
    TD_DbPINVOKE.OdDbBlockUserParameter_setAssocVarId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  public string userVarName() {
    string ret = TD_DbPINVOKE.OdDbBlockUserParameter_userVarName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Static and taking a raw pointer, so it can be called without any wrapper instance for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret =  TD_DbPINVOKE.OdDbBlockUserParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The vb_ members only forward to the inherited name, historyCompression, nodeId and
  /// drawableType; vb_nodeId is the one that is not virtual.
  /// </summary>
  public virtual string vb_name() { return name(); }
  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }
  public uint vb_nodeId() { return nodeId(); }
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
  /// <summary>
  /// Explicit values 0 to 5, so an int cast keeps each kind's number, for example
  /// (UserParameterType)4 is kAngle.
  /// </summary>
  public enum UserParameterType {
    kDistance = 0,
    kArea = 1,
    kVolume = 2,
    kReal = 3,
    kAngle = 4,
    kString = 5
  }

}

}
