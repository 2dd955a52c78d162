/*
 * Wraps a native OdDbSkyBackground and adds a sun reference on top of the inherited background.
 * setSunId and sunId exchange OdDbObjectId values, and there are also drawable attribute and type
 * queries and DWG/DXF filing. Each method calls the matching TD_DbPINVOKE function with swigCPtr
 * and throws any exception the native call left pending. createObject and cast honour the current
 * MemoryTransaction when deciding who owns the native object, and Dispose deletes it only when
 * this wrapper holds ownership.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbSkyBackground : OdDbBackground {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// swigCPtr holds the pointer as given, while the base receives the form produced by
  /// OdDbSkyBackground_SWIGUpcast. Swapping them would hand native calls the wrong pointer type.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSkyBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSkyBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero HandleRef, so native functions receive a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSkyBackground obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Skips the delete when the handle is already zero, so repeated Dispose calls do no native
      // work.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for an owning wrapper, and only after its flag is cleared.
          TD_DbPINVOKE.delete_OdDbSkyBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock and regardless of ownership, so base cleanup runs on every Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With crt present, the transaction keeps an owning wrapper and the caller gets a non-owning
  /// one. Without a transaction, the caller's wrapper owns the native object and must be disposed.
  /// </summary>
  public static OdDbSkyBackground cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction crt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSkyBackground_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbSkyBackground ret = null;
    if (crt != null){
      crt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSkyBackground), cPtr, true) as OdDbSkyBackground);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSkyBackground), cPtr, false) as OdDbSkyBackground; 
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSkyBackground), cPtr, true) as OdDbSkyBackground;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  /// <summary>
  /// Static, so it needs no instance, and returns a non-owning wrapper for the class descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSkyBackground_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSkyBackground_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSkyBackground_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new replaces the inherited static createObject for this type. Inside a transaction, each call
  /// creates two managed wrappers for one native object.
  /// </summary>
  new public static OdDbSkyBackground createObject() {
    Teigha.Core.MemoryTransaction crt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSkyBackground_createObject();
    OdDbSkyBackground ret = null;
    if (crt != null){
      crt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSkyBackground), cPtr, true) as OdDbSkyBackground);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSkyBackground), cPtr, false) as OdDbSkyBackground; 
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSkyBackground), cPtr, true) as OdDbSkyBackground;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSunId(OdDbObjectId sunId) {
    TD_DbPINVOKE.OdDbSkyBackground_setSunId(swigCPtr, OdDbObjectId.getCPtr(sunId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned OdDbObjectId is built with ownership true, so the caller's wrapper is responsible
  /// for the native id value it receives.
  /// </summary>
  public OdDbObjectId sunId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSkyBackground_sunId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The In methods report status as OdResult, while the matching Out methods are void.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSkyBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSkyBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSkyBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSkyBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hands the traits pointer to native code and returns its uint result unchanged.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbSkyBackground_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value is cast to DrawableType without a check, so an unnamed value passes through
  /// as is.
  /// </summary>
  public override Teigha.Core.OdGiDrawable.DrawableType drawableType() {
    Teigha.Core.OdGiDrawable.DrawableType ret = (Teigha.Core.OdGiDrawable.DrawableType)TD_DbPINVOKE.OdDbSkyBackground_drawableType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and pointer-based, so it reports a class name without needing a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSkyBackground_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the inherited vb_drawableType so it returns the value from this class's
  /// drawableType, which comes from OdDbSkyBackground_drawableType.
  /// </summary>
  public override Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); } 
}
}
