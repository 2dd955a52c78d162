/*
 * Wraps a native color object so managed code can read and replace its color and read or write it
 * through DWG and DXF filers. Each instance keeps a handle to the native object, and every method
 * passes that handle to TD_DbPINVOKE, then rethrows any exception the native side left pending.
 * When a memory transaction is active, cast and createObject register an owning wrapper with it
 * and return a second wrapper that does not own the native object. Otherwise the returned wrapper
 * owns it. Dispose deletes the native object only when this wrapper owns it, then clears the
 * handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbColor : OdDbObject {
  /// <summary>
  /// Pointer to the native object as this type. The base class receives the upcast pointer from
  /// OdDbColor_SWIGUpcast instead. It is reset to zero on Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. HandleRef keeps this wrapper
  /// reachable while a native call uses the pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbColor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbColor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbColor obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // managed exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock is on the instance itself. Ownership is cleared before deleting, and the handle is
  /// zeroed afterward, so a second Dispose skips both steps. base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) { lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbColor(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbColor cast(OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbColor_cast(OdRxObject.getCPtr(pObj));
    OdDbColor rObj = null;
    // With a transaction, two wrappers share one pointer. The owning one goes to the transaction,
    // and the caller gets the non-owning one, so disposing the returned object frees nothing.
    if(mt != null) {
      mt.AddObject(rObj = (OdDbColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbColor), ret, true));
      rObj = (OdDbColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbColor), ret, false);
    } else
      rObj = (OdDbColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbColor), ret, true);

    // The check runs after the wrappers are built, so on a pending error the transaction already
    // holds the owning wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rObj;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing it never deletes it.
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbColor_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbColor_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership. Callers must cast it
    // themselves.
    OdRxObject ret = (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbColor_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbColor createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbColor_createObject();
    OdDbColor rObj = null;
    if(mt != null) {
      mt.AddObject(rObj = (OdDbColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbColor), ret, true));
      rObj = (OdDbColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbColor), ret, false);
    } else
      rObj = (OdDbColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbColor), ret, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rObj;
  }

  public OdCmColor cmColor() {
    // The returned OdCmColor does not own its native memory, so disposing it deletes nothing.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbColor_cmColor(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColor(OdCmColor cmColor) {
    TD_DbPINVOKE.OdDbColor_setColor(swigCPtr, OdCmColor.getCPtr(cmColor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdCmEntityColor entityColor() {
    // Unlike cmColor, this wrapper owns the native value it holds and deletes it on dispose.
    Teigha.Core.OdCmEntityColor ret = new Teigha.Core.OdCmEntityColor(TD_DbPINVOKE.OdDbColor_entityColor(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status code comes back as an int and is cast to OdResult without checking its
    // range.
    int ret = TD_DbPINVOKE.OdDbColor_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbColor_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbColor_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbColor_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(global::System.IntPtr ptr)
  {
    // This works on a raw pointer rather than an instance, so it can name the native type before
    // any wrapper exists.
    string ret = TD_DbPINVOKE.OdDbColor_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
  }

}

}
