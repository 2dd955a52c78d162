/*
 * Wraps a native curve-path object in a managed class, holding a HandleRef to its pointer and
 * forwarding each call through TD_DbPINVOKE, with any exception the native layer left pending
 * rethrown after the call. The methods that return new native objects (cast, createObject,
 * getGeometry) check the current MemoryTransaction. When one exists, an owning wrapper is handed
 * to the transaction and a non-owning wrapper goes to the caller, so the transaction frees the
 * native object. Otherwise the returned wrapper owns it. Dispose deletes the native object only if
 * this wrapper owns it, then lets the base class dispose the upcast pointer it holds.
 */
namespace Teigha.TD {
using global::System;
using global::System.Collections;
using global::System.ComponentModel;
using global::System.Runtime.InteropServices;
using global::Teigha.Core;

public class OdDbCurvePath : OdDbNamedPath {
  /// <summary>
  /// Pointer to the native object as this class's type; the base class receives the upcast pointer
  /// separately in the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbCurvePath(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbCurvePath_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbCurvePath obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The owner flag is cleared before the delete call, so a second Dispose cannot delete the
        // same native object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbCurvePath(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbCurvePath cast(OdRxObject pObj) {
    MemoryTransaction autoGC = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbCurvePath_cast(OdRxObject.getCPtr(pObj));
    OdDbCurvePath ret = null;
    if (autoGC != null) {
      // Two wrappers share one native pointer, and only the one given to the transaction owns it,
      // so the object is freed once, when the transaction ends.
      autoGC.AddObject((OdDbCurvePath)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurvePath), cPtr, true));
      ret = (OdDbCurvePath)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurvePath), cPtr, false);
    } else {
      ret = (OdDbCurvePath)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurvePath), cPtr, true);
    }
    // The pending-exception check runs only after the wrapper is built, so on failure any wrapper
    // already registered stays with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbCurvePath_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Unlike desc, which is static, this asks the native instance, so it reports the runtime class
    // of the wrapped object; the returned descriptor is not owned.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbCurvePath_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbCurvePath_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbCurvePath createObject() {
    MemoryTransaction autoGC = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbCurvePath_createObject();
    OdDbCurvePath ret = null;
    if (autoGC != null) {
      autoGC.AddObject((OdDbCurvePath)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurvePath), cPtr, true));
      ret = (OdDbCurvePath)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurvePath), cPtr, false);
    } else {
      ret = (OdDbCurvePath)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurvePath), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getGeometry(out OdGeCurve3d pCurve) {
    IntPtr pCurve_swigPtr = IntPtr.Zero;
    OdResult ret;
    try {
      ret = (OdResult)TD_DbPINVOKE.OdDbCurvePath_getGeometry(swigCPtr, out pCurve_swigPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Running this in finally assigns the out parameter even when the native call throws,
      // possibly wrapping a zero pointer. Without a transaction (autoGC == null) the caller's
      // wrapper owns the curve.
      MemoryTransaction autoGC = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (autoGC != null) {
        autoGC.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pCurve_swigPtr, true));
      }
      pCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pCurve_swigPtr, autoGC == null);
    }
    return ret;
  }

  public void setGeometry(OdDbObjectId curveId) {
    TD_DbPINVOKE.OdDbCurvePath_setGeometry(swigCPtr, OdDbObjectId.getCPtr(curveId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId entityId() {
    // The id returned by the native call is wrapped with ownership, so this OdDbObjectId frees its
    // own native copy.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbCurvePath_entityId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is cast to OdResult only after the exception check.
    int ret = TD_DbPINVOKE.OdDbCurvePath_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbCurvePath_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbCurvePath_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbCurvePath_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbCurvePath_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to entityId unchanged.
  /// </summary>
  public OdDbObjectId vb_entityId() {
    return entityId();
  }

  /// <summary>
  /// Forwards to drawableType unchanged and stays virtual so subclasses can override it.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
