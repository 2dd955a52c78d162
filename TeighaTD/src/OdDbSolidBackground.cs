/*
 * Wraps a native background object in a managed class whose methods forward to TD_DbPINVOKE
 * functions, passing the stored native pointer first. createObject and cast choose ownership by
 * whether a memory transaction is current. Dispose deletes the native object only while the
 * wrapper owns it. Besides filer and drawing overrides, the class adds a color getter and setter,
 * and it rethrows any exception the native side recorded after each call.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbSolidBackground : OdDbBackground {
  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the original for this class's own
  /// native calls. cMemoryOwn sets whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSolidBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSolidBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so native functions receive a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSolidBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle afterwards makes a repeated
  /// Dispose skip the native delete. The base Dispose always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSolidBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a transaction is current, it receives an owning wrapper and the caller gets a non-owning
  /// one over the same pointer, valid only while the transaction's wrapper lives. Otherwise the
  /// returned wrapper owns the object.
  /// </summary>
  public static OdDbSolidBackground cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr intPtr = TD_DbPINVOKE.OdDbSolidBackground_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbSolidBackground ret = null;
    if(mTr != null) {
      mTr.AddObject((IDisposable) (OdDbSolidBackground) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolidBackground), intPtr, true));
      ret = (OdDbSolidBackground) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolidBackground), intPtr, false);
    }
    else {
      ret = (OdDbSolidBackground) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolidBackground), intPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning descriptor wrapper, so disposing it leaves the native class object alone.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSolidBackground_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSolidBackground_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSolidBackground_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast, applied to a newly created native object.
  /// </summary>
  public static OdDbSolidBackground createObject() {
    Teigha.Core.MemoryTransaction mTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr intPtr = TD_DbPINVOKE.OdDbSolidBackground_createObject();
    OdDbSolidBackground ret = null;
    if(mTr != null) {
      mTr.AddObject((IDisposable) (OdDbSolidBackground) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolidBackground), intPtr, true));
      ret = (OdDbSolidBackground) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolidBackground), intPtr, false);
    }
    else {
      ret = (OdDbSolidBackground) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSolidBackground), intPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the color through its native pointer. Reading it back with colorSolid yields a separate,
  /// owning wrapper rather than this one.
  /// </summary>
  public void setColorSolid(Teigha.Core.OdCmEntityColor color) {
    TD_DbPINVOKE.OdDbSolidBackground_setColorSolid(swigCPtr, Teigha.Core.OdCmEntityColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color wrapper is created owning its native memory, so the caller should dispose it.
  /// </summary>
  public Teigha.Core.OdCmEntityColor colorSolid() {
    Teigha.Core.OdCmEntityColor ret = new Teigha.Core.OdCmEntityColor(TD_DbPINVOKE.OdDbSolidBackground_colorSolid(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// In methods return an OdResult cast from the native int. Out methods return nothing and signal
  /// failure only through the rethrown pending exception.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSolidBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSolidBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSolidBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSolidBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native uint result unchanged, with no conversion to an enum.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbSolidBackground_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to DrawableType. vb_drawableType below returns this same value.
  /// </summary>
  public override Teigha.Core.OdGiDrawable.DrawableType drawableType() {
    int ret = TD_DbPINVOKE.OdDbSolidBackground_drawableType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdGiDrawable.DrawableType)ret;
  }

  /// <summary>
  /// Static and works from a raw pointer, so it needs no instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSolidBackground_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides an inherited vb_drawableType so that it returns this class's own drawableType.
  /// </summary>
  public override Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

  /// <summary>
  /// Native pointer for this class's type, separate from the base class's upcast pointer and zeroed
  /// by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}
}
