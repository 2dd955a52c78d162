/*
 * Wraps a native IBL background object in a managed class. Each method calls the matching
 * TD_DbPINVOKE entry point with the stored native pointer. After that call, it throws any
 * exception the native side left pending. Instances come from createObject or cast, which decide
 * who owns the native pointer by checking for a current memory transaction. Dispose deletes the
 * native object only while this wrapper still owns it. The paired setters and getters cover enable
 * state, image name, rotation, image display and a secondary background id, and the filer
 * overrides forward DWG and DXF reads and writes to the native object.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbBackground, so every base method works on the upcast view of the same native
/// object.
/// </summary>
public class OdDbIBLBackground : OdDbBackground {
  /// <summary>
  /// The base receives the pointer after SWIGUpcast converts it, while this class keeps the
  /// unconverted pointer in its own swigCPtr for its own calls; cMemoryOwn tells Dispose whether it
  /// may delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbIBLBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbIBLBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbIBLBackground obj) {
    // A null wrapper maps to a zero handle, so a native call receives a null pointer instead of
    // the lookup throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

  /// <summary>
  /// Locks the wrapper so two disposes cannot both delete. Ownership is cleared before the native
  /// delete so a repeat call skips it. The handle is zeroed even when not owned, and the base
  /// Dispose runs last, still inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbIBLBackground(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private object locker = new object();

  /// <summary>
  /// Asks native code to cast pObj to this type. With a current memory transaction, an owning
  /// wrapper is added to the transaction and a second, non-owning wrapper over the same pointer is
  /// returned, so only the transaction's copy owns it; with no transaction the caller gets the
  /// owning wrapper. A pending exception is thrown only after the wrappers exist.
  /// </summary>
  public static new OdDbIBLBackground cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbIBLBackground_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbIBLBackground ret = null;
    if(memTr != null) {
            memTr.AddObject((OdDbIBLBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIBLBackground), cPtr, true));
    ret = (OdDbIBLBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIBLBackground), cPtr, false);
    }
    else { ret = (OdDbIBLBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIBLBackground), cPtr,true); }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped with ownership off, so disposing the result does not delete
  /// it.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbIBLBackground_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the static desc, this asks the instance's native object for its class.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbIBLBackground_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned object is wrapped with ownership off.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbIBLBackground_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast, applied to a newly created native object.
  /// </summary>
  public static OdDbIBLBackground createObject() {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbIBLBackground_createObject();
    OdDbIBLBackground ret = null;
    if(memTr != null) {
            memTr.AddObject((OdDbIBLBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIBLBackground), cPtr, true));
    ret = (OdDbIBLBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIBLBackground), cPtr, false);
    }
    else { ret = (OdDbIBLBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIBLBackground), cPtr,true); }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the following accessors pass values unchanged across the native boundary and check
  /// for a pending exception after each call.
  /// </summary>
  public virtual void setEnable(bool bEnable) {
    TD_DbPINVOKE.OdDbIBLBackground_setEnable(swigCPtr, bEnable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool enable() {
    bool ret = TD_DbPINVOKE.OdDbIBLBackground_enable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed side does no check on filename before passing it on.
  /// </summary>
  public virtual void setIBLImageName(string filename) {
    TD_DbPINVOKE.OdDbIBLBackground_setIBLImageName(swigCPtr, filename);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string IBLImageName() {
    string ret = TD_DbPINVOKE.OdDbIBLBackground_IBLImageName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRotation(double rotation) {
    TD_DbPINVOKE.OdDbIBLBackground_setRotation(swigCPtr, rotation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double rotation() {
    double ret = TD_DbPINVOKE.OdDbIBLBackground_rotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDisplayImage(bool bDisplay) {
    TD_DbPINVOKE.OdDbIBLBackground_setDisplayImage(swigCPtr, bDisplay);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool displayImage() {
    bool ret = TD_DbPINVOKE.OdDbIBLBackground_displayImage(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the id's native handle is passed, and the caller keeps its OdDbObjectId wrapper.
  /// </summary>
  public virtual void setSecondaryBackground(OdDbObjectId bgId) {
    TD_DbPINVOKE.OdDbIBLBackground_setSecondaryBackground(swigCPtr, OdDbObjectId.getCPtr(bgId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObjectId secondaryBackground() {
    // The id wrapper is created with ownership on, so disposing it deletes the native id it points
    // to.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbIBLBackground_secondaryBackground(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pBkgnd reaches native code as a null pointer through getCPtr.
  /// </summary>
  public virtual void setDataFrom(OdDbIBLBackground pBkgnd) {
    TD_DbPINVOKE.OdDbIBLBackground_setDataFrom(swigCPtr, OdDbIBLBackground.getCPtr(pBkgnd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to OdResult with no check that it is a defined member.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbIBLBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returns nothing, so a native failure shows up here only as a thrown pending exception.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbIBLBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbIBLBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbIBLBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native flag bits are returned as a uint unchanged.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbIBLBackground_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdGiDrawable.DrawableType drawableType() {
    Teigha.Core.OdGiDrawable.DrawableType ret = (Teigha.Core.OdGiDrawable.DrawableType)TD_DbPINVOKE.OdDbIBLBackground_drawableType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer and is static, so it can name the native class before any wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbIBLBackground_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the virtual rotation, so a subclass override decides what this returns.
  /// </summary>
  public virtual double vb_rotation() {
    double ret = rotation();
    return ret;
  }

  /// <summary>
  /// Forwards to the virtual drawableType, so an override there also changes this result.
  /// </summary>
  public override Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    Teigha.Core.OdGiDrawable.DrawableType ret = drawableType();
    return ret;
  }

}

}
