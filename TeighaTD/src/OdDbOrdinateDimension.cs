/*
 * Wraps a native ordinate dimension object for managed callers. Most public methods pass the
 * stored native handle to a matching TD_DbPINVOKE function, then rethrow any native error the
 * interop layer queued during that call. Instances come from createObject or cast, and who owns
 * the native object depends on whether a MemoryTransaction is active. Dispose later deletes the
 * native object only if this wrapper still owns it. Point getters return OdGePoint3d wrappers
 * created with ownership, setters pass the caller's point handle straight through, and the vb_
 * methods forward to their unprefixed counterparts.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/**  <title>OdDbOrdinateDimension Class Reference</title> */
/**  <group ClassHierarchy> */
namespace Teigha.TD {
using Teigha.Core;
public class OdDbOrdinateDimension : OdDbDimension {
  /// <summary>
  /// Native pointer for this class's own view of the object; the constructor gives the base class a
  /// separately upcast pointer, and Dispose resets this one to zero once it has been released.
  /// </summary>
  private HandleRef swigCPtr;
  readonly private object locker = new object();

  /// <summary>
  /// Takes a raw native pointer plus an ownership flag; the flag decides whether Dispose deletes
  /// the native object through this wrapper.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbOrdinateDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbOrdinateDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbOrdinateDimension obj) {
    // A null wrapper maps to a zero handle, which is what the setters and filer methods pass on to
    // native code when given null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // swigCMemOwn is cleared before the native delete, so a repeated Dispose finds nothing left to
    // delete. The handle is zeroed even for a non-owning wrapper, and base.Dispose runs on every
    // path, inside the same lock.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbOrdinateDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbOrdinateDimension cast(OdRxObject pObj) {

    // With a transaction active, two wrappers share one native pointer. The owning one is handed
    // to the transaction, which becomes responsible for releasing it. The non-owning one is
    // returned, so disposing it leaves the native object alone. Without a transaction, the caller
    // gets the owning wrapper.
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbOrdinateDimension_cast(OdRxObject.getCPtr(pObj));
    OdDbOrdinateDimension result = null;
    if(mtr != null)
    {
      mtr.AddObject((OdDbOrdinateDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimension), ret, true));
      result = (OdDbOrdinateDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimension), ret, false);
    }
     else
    {
      result = (OdDbOrdinateDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimension), ret, true);
    }
    // Native errors are queued rather than thrown across the interop boundary; this check turns a
    // queued error into a managed exception before the result is returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped without ownership (false), so disposing the returned
    // OdRxClass never deletes the native descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbOrdinateDimension_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbOrdinateDimension_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the result for protocolClass as a plain OdRxObject wrapper created without ownership.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbOrdinateDimension_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast. Under a transaction, the caller receives a non-owning wrapper
  /// while the transaction keeps the owning one. Otherwise the caller owns the new native object
  /// and is responsible for disposing it.
  /// </summary>
  public static OdDbOrdinateDimension createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbOrdinateDimension_createObject();
    OdDbOrdinateDimension result = null;
    if(mtr != null)
    {
      mtr.AddObject((OdDbOrdinateDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimension), ret, true));
      result = (OdDbOrdinateDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimension), ret, false);
    }
     else
    {
      result = (OdDbOrdinateDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimension), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Paired with isUsingYAxis; useXAxis and useYAxis below are the setters for the measuring axis.
  /// </summary>
  public bool isUsingXAxis() {
    bool ret = TD_DbPINVOKE.OdDbOrdinateDimension_isUsingXAxis(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isUsingYAxis() {
    bool ret = TD_DbPINVOKE.OdDbOrdinateDimension_isUsingYAxis(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void useXAxis() {
    TD_DbPINVOKE.OdDbOrdinateDimension_useXAxis(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void useYAxis() {
    TD_DbPINVOKE.OdDbOrdinateDimension_useYAxis(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d origin() {
    // The point wrapper is created with ownership (true), so disposing it frees the native point
    // returned by this call; definingPoint and leaderEndPoint follow the same pattern.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbOrdinateDimension_origin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point's native handle as is; a null origin reaches native code as a zero handle
  /// through getCPtr. The other point setters behave the same way.
  /// </summary>
  public void setOrigin(OdGePoint3d origin) {
    TD_DbPINVOKE.OdDbOrdinateDimension_setOrigin(swigCPtr, OdGePoint3d.getCPtr(origin));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d definingPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbOrdinateDimension_definingPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefiningPoint(OdGePoint3d definingPoint) {
    TD_DbPINVOKE.OdDbOrdinateDimension_setDefiningPoint(swigCPtr, OdGePoint3d.getCPtr(definingPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d leaderEndPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbOrdinateDimension_leaderEndPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLeaderEndPoint(OdGePoint3d leaderEndPoint) {
    TD_DbPINVOKE.OdDbOrdinateDimension_setLeaderEndPoint(swigCPtr, OdGePoint3d.getCPtr(leaderEndPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    // The native status is cast straight to OdResult; if a native exception is pending, it is
    // thrown instead and this status is never returned.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbOrdinateDimension_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbOrdinateDimension_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbOrdinateDimension_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbOrdinateDimension_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbOrdinateDimension_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbOrdinateDimension_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid reaches native code as a raw pointer, with no managed checking of the memory it refers
  /// to.
  /// </summary>
  public override OdResult subGetClassID(System.IntPtr pClsid) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbOrdinateDimension_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, and hidden from the base version with new, it works from a raw pointer rather than a
  /// wrapper instance.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbOrdinateDimension_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each vb_ member forwards to the same-named member without the prefix; vb_origin calls origin
  /// above and so also returns an owning point wrapper.
  /// </summary>
  public void vb_gripStatus(GripStat status) { gripStatus(status); }
  public Visibility vb_visibility() { return visibility(); }
  public double vb_textRotation() { return textRotation(); }
  public string vb_material() { return material(); }
  public OdGePoint3d vb_origin() { return origin(); }
  public virtual CollisionType vb_collisionType() { return collisionType(); }
  public string vb_linetype() { return linetype(); }
  public LineWeight vb_lineWeight() { return lineWeight(); }
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
