/*
 * Wraps a native render-settings object so managed code can create it, cast to it, read and write
 * its render target, level, time, lighting model and filter settings, and file it in and out. Each
 * instance method passes the held native pointer to a TD_DbPINVOKE entry point, rethrows any
 * exception the native side left pending, and then converts the returned int to OdResult or the
 * matching enum. createObject and cast build the wrapper and decide, from the current
 * MemoryTransaction, which wrapper owns the native object. Dispose zeroes the shared handle, so
 * later calls on a disposed wrapper pass a null pointer.
 */
using EditorBrowsableAttribute = System.ComponentModel.EditorBrowsableAttribute;
using EditorBrowsableState = System.ComponentModel.EditorBrowsableState;
using global::System.Runtime.InteropServices;

using global::Teigha.Core;

namespace Teigha.TD {

using System;

public class OdDbRapidRTRenderSettings : OdDbRenderSettings {
  /// <summary>
  /// Native pointer seen as this derived type, kept apart from the base class pointer. HandleRef
  /// keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbRapidRTRenderSettings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRapidRTRenderSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRapidRTRenderSettings obj) {
    // A null wrapper maps to a zero handle, so callers can pass null through to native code
    // without a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override 
  void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRapidRTRenderSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction active, two wrappers share one pointer. The owning one is handed to the
  /// transaction and a non-owning one is returned, so the caller's Dispose does not delete the
  /// object. With no transaction, the caller's wrapper is the owner.
  /// </summary>
  public new static OdDbRapidRTRenderSettings cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr intPtr = TD_DbPINVOKE.OdDbRapidRTRenderSettings_cast(OdRxObject.getCPtr(pObj));
    OdDbRapidRTRenderSettings ret = null;
    if (mt!=null) {
      mt.AddObject(ret = (OdDbRapidRTRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRapidRTRenderSettings), intPtr, true));
      ret = (OdDbRapidRTRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRapidRTRenderSettings), intPtr, false);
    }
    else
      ret = (OdDbRapidRTRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRapidRTRenderSettings), intPtr, true);
    // The pending-exception check runs after the wrapper is built, so a native failure is raised
    // even though a wrapper, possibly over a zero pointer, already exists.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Created with ownership false, so disposing the returned class descriptor never deletes the
    // native descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRapidRTRenderSettings_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRapidRTRenderSettings_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The protocol object is wrapped without ownership; a null protocolClass becomes a zero handle
    // through getCPtr.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbRapidRTRenderSettings_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership split as cast: the transaction-held wrapper owns the new native
  /// object, and the returned one does not.
  /// </summary>
  public new static OdDbRapidRTRenderSettings createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr intPtr = TD_DbPINVOKE.OdDbRapidRTRenderSettings_createObject();
    OdDbRapidRTRenderSettings ret = null;
    if (mt!=null) {
      mt.AddObject(ret = (OdDbRapidRTRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRapidRTRenderSettings), intPtr, true));
      ret = (OdDbRapidRTRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRapidRTRenderSettings), intPtr, false);
    }
    else
      ret = (OdDbRapidRTRenderSettings)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRapidRTRenderSettings), intPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Crosses the native boundary as a plain int: krLevel is 0, krTime is 1 and krInfinite is 2.
  /// Reordering the members would change what the native side receives.
  /// </summary>
  public new enum RenderTarget {
    krLevel,
    krTime,
    krInfinite
  }

  /// <summary>
  /// The enum is sent as its int value, and the native int status comes back cast to OdResult
  /// unchecked.
  /// </summary>
  public OdResult setRenderTarget(OdDbRapidRTRenderSettings.RenderTarget target) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_setRenderTarget(swigCPtr, (int)target);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdDbRapidRTRenderSettings.RenderTarget renderTarget() {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_renderTarget(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The int is cast without a range check, so a native value such as 3 yields an unnamed
    // RenderTarget value instead of throwing.
    return (OdDbRapidRTRenderSettings.RenderTarget)ret;
  }

  /// <summary>
  /// The level is passed through unvalidated; any range checking and the resulting OdResult come
  /// from native code.
  /// </summary>
  public OdResult setRenderLevel(int level) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_setRenderLevel(swigCPtr, level);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public int renderLevel() {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_renderLevel(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with setRenderLevel, the int is forwarded as is and the native status is returned.
  /// </summary>
  public OdResult setRenderTime(int time) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_setRenderTime(swigCPtr, time);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public int renderTime() {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_renderTime(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdGiLightingMode is marshalled as its int value; lightingModel converts it back the same way.
  /// </summary>
  public OdResult setLightingModel(OdGiLightingMode mode) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_setLightingModel(swigCPtr, (int)mode);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdGiLightingMode lightingModel() {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_lightingModel(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdGiLightingMode)ret;
  }

  public OdResult setFilterType(OdGiFilterType type) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_setFilterType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdGiFilterType filterType() {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_filterType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdGiFilterType)ret;
  }

  /// <summary>
  /// Width and height each have their own setter, and setFilterDimensions sets both in a single
  /// native call.
  /// </summary>
  public OdResult setFilterWidth(float width) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_setFilterWidth(swigCPtr, width);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public float filterWidth() {
    float ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_filterWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setFilterHeight(float height) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_setFilterHeight(swigCPtr, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public float filterHeight() {
    float ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_filterHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setFilterDimensions(float width, float height) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_setFilterDimensions(swigCPtr, width, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Both out values are written by the native call. If it leaves a pending exception, the throw
  /// happens after they are assigned.
  /// </summary>
  public void filterDimensions(out float width, out float height) {
    TD_DbPINVOKE.OdDbRapidRTRenderSettings_filterDimensions(swigCPtr, out width, out height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null filer is passed as a zero handle. The status from reading the fields is returned as
  /// OdResult, while dwgOutFields returns nothing.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbRapidRTRenderSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbRapidRTRenderSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native uint result is returned unchanged.
  /// </summary>
  public override uint subSetAttributes(OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool IsEqual(OdDbRapidRTRenderSettings settings) {
    // Comparison happens natively on the two pointers; a null argument is sent as a zero handle
    // rather than rejected here.
    bool ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_IsEqual(swigCPtr, OdDbRapidRTRenderSettings.getCPtr(settings));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can query the native class name before any wrapper for
  /// that pointer exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret = TD_DbPINVOKE.OdDbRapidRTRenderSettings_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// name() and drawableType() are inherited members; these helpers only forward to them.
  /// </summary>
  public string vb_name() {
    return name();
  }

  /// <summary>
  /// Hides a base member of the same name and forwards to this class's renderTarget, so the result
  /// is always of this class's RenderTarget type.
  /// </summary>
  public new OdDbRapidRTRenderSettings.RenderTarget vb_renderTarget() {
    return renderTarget();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

  public new OdGiLightingMode vb_lightingModel() {
    return lightingModel();
  }
}

}
