/*
 * Wraps a native object-context data record for an ordinate dimension, exposing its origin and
 * leader end point. Each call passes the stored handle to a TD_DbPINVOKE function and rethrows any
 * native error queued during that call. Creation and casting split ownership between a current
 * MemoryTransaction and the caller, and Dispose deletes the native object only while this wrapper
 * owns it. copyFrom and the DXF filer methods work entirely through native calls on the stored
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/**  <title>OdDbOrdinateDimensionObjectContextData Class Reference</title> */
/**  <group ClassHierarchy> */
namespace Teigha.TD {
using Teigha.Core;
public class OdDbOrdinateDimensionObjectContextData : OdDbDimensionObjectContextData {
  /// <summary>
  /// Handle for this derived view of the native object; the constructor hands the base class a
  /// separately upcast pointer, and Dispose zeroes this one after release.
  /// </summary>
  private HandleRef swigCPtr;
  readonly private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbOrdinateDimensionObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbOrdinateDimensionObjectContextData obj) {
    // A null wrapper yields a zero handle, so native functions receive a null pointer for it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the native delete so a repeated Dispose cannot delete twice; the
    // handle is zeroed either way, and the base class is disposed last, still under the lock.
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbOrdinateDimensionObjectContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbOrdinateDimensionObjectContextData cast(OdRxObject pObj) {

    // When a transaction is current, an owning wrapper is registered with it and a second,
    // non-owning wrapper over the same pointer is returned, so releasing is left to the
    // transaction; otherwise the returned wrapper owns the object.
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_cast(OdRxObject.getCPtr(pObj));
    OdDbOrdinateDimensionObjectContextData result = null;
    if(mtr != null)
    {
      mtr.AddObject((OdDbOrdinateDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimensionObjectContextData), ret, true));
      result = (OdDbOrdinateDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimensionObjectContextData), ret, false);
    }
     else
    {
      result = (OdDbOrdinateDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimensionObjectContextData), ret, true);
    }
    // Turns an error queued by the native call into a managed exception before the wrapper is
    // returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdRxClass desc() {
    // Wrapped without ownership, so disposing the returned descriptor does not delete the native
    // class object.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership split as cast: the caller owns the new native object only when no
  /// MemoryTransaction is current.
  /// </summary>
  public static OdDbOrdinateDimensionObjectContextData createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_createObject();
    OdDbOrdinateDimensionObjectContextData result = null;
    if(mtr != null)
    {
      mtr.AddObject((OdDbOrdinateDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimensionObjectContextData), ret, true));
      result = (OdDbOrdinateDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimensionObjectContextData), ret, false);
    }
     else
    {
      result = (OdDbOrdinateDimensionObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOrdinateDimensionObjectContextData), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public OdGePoint3d leaderEndPoint() {
    // The returned point wrapper owns its native value (true), and origin below is built the same
    // way.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_leaderEndPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d origin() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_origin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is passed by native handle; a null point becomes a zero handle through getCPtr. setOrigin
  /// behaves the same way.
  /// </summary>
  public void setLeaderEndPoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_setLeaderEndPoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOrigin(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_setOrigin(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the source's native handle; a null pSource becomes a zero handle through
  /// OdRxObject.getCPtr.
  /// </summary>
  public override void copyFrom(OdRxObject pSource) {
    TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The native status is cast to OdResult; a pending native exception takes precedence and is
    // thrown instead of returning it.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, it reports a class name without needing a wrapper instance,
  /// and it hides the base version through new.
  /// </summary>
  protected static new string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbOrdinateDimensionObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// Each vb_ member forwards to its unprefixed counterpart; vb_context overrides the base member,
  /// and vb_origin returns the owning point wrapper from origin above.
  /// </summary>
  public virtual OdGePoint2d vb_textLocation() { return textLocation(); }
  public virtual double vb_textRotation() { return textRotation(); }
  public override OdDbObjectContext vb_context() { return context(); }
  public OdGePoint3d vb_origin() { return origin(); }
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
