/*
 * Wraps a native sun object, exposed through the TD_DbPINVOKE entry points, as a managed database
 * object with lighting, time, angle, direction, shadow and sky settings. Each instance holds a
 * native pointer in swigCPtr. Every member forwards that pointer, plus the native pointers of any
 * wrapper arguments, to a TD_DbPINVOKE function, then checks SWIGPendingException and rethrows any
 * error that was recorded during the native call. The static cast and create methods choose who
 * owns the native object by checking the current MemoryTransaction, and Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

#pragma warning disable 1591

/// <summary>
/// Managed wrapper over one native sun object; it adds no managed state beyond its own handle, so
/// every setting lives on the native side and is read back fresh on each call.
/// </summary>
public class OdDbSun : OdDbObject {
  /// <summary>
  /// Gives the base class the pointer converted by OdDbSun_SWIGUpcast, so base members get a
  /// pointer typed for the base, while this class keeps the unconverted pointer for its own
  /// OdDbSun_ calls. cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSun(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSun_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSun obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Dispose runs under a lock on this instance, so two threads cannot both see a live handle and
    // both delete the native object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so the delete cannot run a
          // second time for this wrapper.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSun(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block, so a repeated Dispose does
        // nothing here apart from calling base.Dispose again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic object to this type on the native side and wraps the result, following the
  /// same ownership rules as createObject.
  /// </summary>
  public static OdDbSun cast(OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSun_cast(OdRxObject.getCPtr(pObj));
    OdDbSun ret = null;
    // With an active transaction, two wrappers share one native pointer. The wrapper created with
    // true, which is registered with the transaction, is the one whose Dispose deletes the object.
    // The returned wrapper is created with false, so disposing it leaves the object alive.
    if (memTr != null) {
      memTr.AddObject((System.IDisposable)(global::Teigha.TD.OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true)));
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, false));
    }
    else {
      // With no transaction, the caller gets the only wrapper and owns the native object, so the
      // caller's Dispose deletes it.
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true));
    }
    // The error check comes after wrapping, so on failure any wrapper already added to the
    // transaction stays registered when the exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Class descriptors are wrapped with ownership false, so disposing the returned wrapper never
    // deletes the native descriptor.
    OdRxClass ret = (OdRxClass)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSun_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSun_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject with ownership false; callers need a cast to
    // reach a more specific type.
    OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSun_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native sun object. The transaction check below decides whether the caller or the
  /// current MemoryTransaction owns it, as in cast.
  /// </summary>
  public static OdDbSun createObject() {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSun_createObject();
    OdDbSun ret = null;
    if (memTr != null) {
      memTr.AddObject((System.IDisposable)(global::Teigha.TD.OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true)));
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, false));
    }
    else {
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdGiDrawable.DrawableType drawableType() {
    // The native call returns a plain int, which is cast to DrawableType without any range check.
    int ret = TD_DbPINVOKE.OdDbSun_drawableType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdGiDrawable.DrawableType)ret;
  }

  public override uint subSetAttributes(OdGiDrawableTraits pTraits) {
    // Forwards the caller's traits object by its native pointer, so the native side works on that
    // same object, and returns the native flags value unchanged.
    uint ret = TD_DbPINVOKE.OdDbSun_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads fields from a DWG filer. The int status from the native call is cast to OdResult, so
    // callers must check the result to detect a failed read.
    int ret = TD_DbPINVOKE.OdDbSun_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSun_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSun_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSun_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdGiDrawable drawable() {
    // Wrapped with ownership false, so disposing the returned drawable does not delete the native
    // object behind it.
    OdGiDrawable ret = (Teigha.Core.OdGiDrawable)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdGiDrawable), TD_DbPINVOKE.OdDbSun_drawable(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isOn() {
    bool ret = TD_DbPINVOKE.OdDbSun_isOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOn(bool value) {
    TD_DbPINVOKE.OdDbSun_setOn(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double intensity() {
    double ret = TD_DbPINVOKE.OdDbSun_intensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIntensity(double intensity) {
    TD_DbPINVOKE.OdDbSun_setIntensity(swigCPtr, intensity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdCmColor sunColor() {
    // The color wrapper is created with ownership false, so disposing it never frees the native
    // memory it points to.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbSun_sunColor(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSunColor(OdCmColor color) {
    TD_DbPINVOKE.OdDbSun_setSunColor(swigCPtr, OdCmColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGiShadowParameters shadowParameters() {
    // Shadow parameters are wrapped the same way as sunColor, with ownership false on the returned
    // wrapper.
    OdGiShadowParameters ret = new OdGiShadowParameters(TD_DbPINVOKE.OdDbSun_shadowParameters(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setShadowParameters(OdGiShadowParameters params_) {
    TD_DbPINVOKE.OdDbSun_setShadowParameters(swigCPtr, OdGiShadowParameters.getCPtr(params_));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setDateTime(OdDbDate datetime) {
    TD_DbPINVOKE.OdDbSun_setDateTime(swigCPtr, OdDbDate.getCPtr(datetime));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbDate dateTime() {
    // The returned date wraps the native pointer with ownership false, like the other getters that
    // return wrapper objects.
    OdDbDate ret = new OdDbDate(TD_DbPINVOKE.OdDbSun_dateTime(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDayLightSavingsOn(bool value) {
    TD_DbPINVOKE.OdDbSun_setDayLightSavingsOn(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isDayLightSavingsOn() {
    bool ret = TD_DbPINVOKE.OdDbSun_isDayLightSavingsOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status is returned instead of thrown, so a rejected azimuth only shows up in the
  /// OdResult; setAltitude below behaves the same way.
  /// </summary>
  public virtual OdResult setAzimuth(double azimuth) {
    int ret = TD_DbPINVOKE.OdDbSun_setAzimuth(swigCPtr, azimuth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual double azimuth() {
    double ret = TD_DbPINVOKE.OdDbSun_azimuth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResult setAltitude(double altitude) {
    int ret = TD_DbPINVOKE.OdDbSun_setAltitude(swigCPtr, altitude);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual double altitude() {
    double ret = TD_DbPINVOKE.OdDbSun_altitude(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGeVector3d sunDirection() {
    // The direction vector is wrapped with ownership false, like the other wrapper-returning
    // getters.
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbSun_sunDirection(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setSunDirection(OdGeVector3d sundir) {
    TD_DbPINVOKE.OdDbSun_setSunDirection(swigCPtr, OdGeVector3d.getCPtr(sundir));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSkyParameters(OdGiSkyParameters params_) {
    TD_DbPINVOKE.OdDbSun_setSkyParameters(swigCPtr, OdGiSkyParameters.getCPtr(params_));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns void and passes only the native pointer of params_, so any sky settings reach the
  /// caller only through the object supplied as the argument.
  /// </summary>
  public virtual void skyParameters(OdGiSkyParameters params_) {
    TD_DbPINVOKE.OdDbSun_skyParameters(swigCPtr, OdGiSkyParameters.getCPtr(params_));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same transaction-dependent wrapping as cast, with the pointer produced by
  /// OdDbSun_castByClassName.
  /// </summary>
  public static OdDbSun castByClassName(OdRxObject obj) {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSun_castByClassName(OdRxObject.getCPtr(obj));
    OdDbSun ret = null;
    if (memTr != null) {
      memTr.AddObject((System.IDisposable)(global::Teigha.TD.OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true)));
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, false));
    }
    else {
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shares the wrapping path of castByClassName; only the native entry point,
  /// OdDbSun_safeCastByClassName, differs.
  /// </summary>
  public static OdDbSun safeCastByClassName(OdRxObject obj) {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSun_safeCastByClassName(OdRxObject.getCPtr(obj));
    OdDbSun ret = null;
    if (memTr != null) {
      memTr.AddObject((System.IDisposable)(global::Teigha.TD.OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true)));
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, false));
    }
    else {
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates through OdDbSun_safeCreateByClassName, then applies the same ownership split between
  /// the transaction and the caller as createObject.
  /// </summary>
  public static OdDbSun safeCreateByClassName() {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSun_safeCreateByClassName();
    OdDbSun ret = null;
    if (memTr != null) {
      memTr.AddObject((System.IDisposable)(global::Teigha.TD.OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true)));
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, false));
    }
    else {
      ret = (OdDbSun)(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbSun), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can be called before any managed object exists
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSun_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates to drawableType, so both members return the same value.
  /// </summary>
  public override Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return this.drawableType(); }

  /// <summary>
  /// Holds the unconverted native pointer for this class's own calls. Dispose sets it to zero,
  /// after which getCPtr returns that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object(); 

}

#pragma warning restore 1591

}
