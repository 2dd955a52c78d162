/*
 * Wraps a native layer-state object so managed code can read and change the properties stored for
 * each layer in a layer state, load or save that state, and read its active layer, name and owning
 * database. Every method passes the native handle and its arguments to a `TD_DbPINVOKE` entry
 * point. It then checks for a pending native exception before returning. Setters report status as
 * an `OdResult` value instead of throwing. Color, linetype id and transparency come back as new
 * wrappers that own their native objects. The database comes back as a non-owning wrapper.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbLayerStateProperties : IDisposable {
  /// <summary>
  /// Address of the native object. `HandleRef` keeps this wrapper reachable for the length of each
  /// native call, so the finalizer cannot free the native object while a call is still using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. `Dispose` clears it before
  /// deleting, so a later `Dispose` or finalizer run cannot delete the same object twice.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLayerStateProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLayerStateProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false, but `Dispose(bool)` never reads that flag, so finalization frees
  /// an owned native object exactly as an explicit `Dispose` does.
  /// </summary>
  ~OdDbLayerStateProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released at this point, so the finalizer would have nothing
    // left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeated calls no-ops. The handle is reset to zero even when the
  /// object is not owned, so methods called after disposal pass a null pointer to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLayerStateProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual bool load() {
    bool ret = TD_DbPINVOKE.OdDbLayerStateProperties_load(swigCPtr);
    // A native call records an exception here instead of letting it cross into managed code.
    // Checking right after each call rethrows it and discards `ret`. Every method below repeats
    // this step.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool save() {
    bool ret = TD_DbPINVOKE.OdDbLayerStateProperties_save(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getActiveLayer() {
    string ret = TD_DbPINVOKE.OdDbLayerStateProperties_getActiveLayer(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setActiveLayer(string layerStateName) {
    // The string is passed straight through, and the native status is cast to `OdResult`. A failed
    // set shows up only in that value unless a native exception is pending.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setActiveLayer(swigCPtr, layerStateName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isOn(string layerName) {
    bool ret = TD_DbPINVOKE.OdDbLayerStateProperties_isOn(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setOn(string layerName, bool bOn) {
    // A per-layer setter: the result tells whether the native side accepted the change for
    // `layerName`. It throws only for a pending native exception.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setOn(swigCPtr, layerName, bOn);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isFreezed(string layerName, OdDbObjectId id) {
    // This overload also passes an object id, and `OdDbObjectId.getCPtr` turns a null `id` into a
    // zero handle. The one-argument overload calls a separate native entry point without an id.
    bool ret = TD_DbPINVOKE.OdDbLayerStateProperties_isFreezed__SWIG_0(swigCPtr, layerName, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isFreezed(string layerName) {
    bool ret = TD_DbPINVOKE.OdDbLayerStateProperties_isFreezed__SWIG_1(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setFreeze(string layerName, bool bFreeze, OdDbObjectId id) {
    // Same split as `isFreezed`: this overload forwards the id, while the next one calls the
    // native variant without it.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setFreeze__SWIG_0(swigCPtr, layerName, bFreeze, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setFreeze(string layerName, bool bFreeze) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setFreeze__SWIG_1(swigCPtr, layerName, bFreeze);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isLocked(string layerName) {
    bool ret = TD_DbPINVOKE.OdDbLayerStateProperties_isLocked(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLocked(string layerName, bool bLock) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setLocked(swigCPtr, layerName, bLock);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdCmColor getLineColor(string layerName) {
    // The returned color is wrapped with ownership, so disposing it frees the native copy. The
    // wrapper exists before the pending-exception check, so if that check throws, only the
    // finalizer releases it.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbLayerStateProperties_getLineColor(swigCPtr, layerName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLineColor(string layerName, OdCmColor color) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setLineColor(swigCPtr, layerName, OdCmColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.LineWeight getLineWeight(string layerName) {
    // The native value arrives as an integer and is cast to `LineWeight`. `setLineWeight` casts
    // back with `(int)`, so values outside the enum pass through unchanged.
    Teigha.Core.LineWeight ret = (Teigha.Core.LineWeight)TD_DbPINVOKE.OdDbLayerStateProperties_getLineWeight(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLineWeight(string layerName, Teigha.Core.LineWeight lweight) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setLineWeight(swigCPtr, layerName, (int)lweight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbObjectId getLineType(string layerName) {
    // Returns an owned `OdDbObjectId` wrapper for the layer's linetype. `setLineType` accepts such
    // an id back through `getCPtr`.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLayerStateProperties_getLineType(swigCPtr, layerName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLineType(string layerName, OdDbObjectId ltype) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setLineType(swigCPtr, layerName, OdDbObjectId.getCPtr(ltype));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getPlotStyle(string layerName) {
    string ret = TD_DbPINVOKE.OdDbLayerStateProperties_getPlotStyle(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setPlotStyle(string layerName, string plotStyle) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setPlotStyle(swigCPtr, layerName, plotStyle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdCmTransparency getTransparency(string layerName) {
    // Owned wrapper, as with `getLineColor`: disposing the returned transparency frees its native
    // object.
    Teigha.Core.OdCmTransparency ret = new Teigha.Core.OdCmTransparency(TD_DbPINVOKE.OdDbLayerStateProperties_getTransparency(swigCPtr, layerName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setTransparency(string layerName, Teigha.Core.OdCmTransparency transparency) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setTransparency(swigCPtr, layerName, Teigha.Core.OdCmTransparency.getCPtr(transparency));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isPlotable(string layerName) {
    bool ret = TD_DbPINVOKE.OdDbLayerStateProperties_isPlotable(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setPlotable(string layerName, bool bPlot) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setPlotable(swigCPtr, layerName, bPlot);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isNewVPFreeze(string layerName) {
    bool ret = TD_DbPINVOKE.OdDbLayerStateProperties_isNewVPFreeze(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setNewVPFreeze(string layerName, bool bNewVPFreeze) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLayerStateProperties_setNewVPFreeze(swigCPtr, layerName, bNewVPFreeze);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbDatabase database() {
    // Created with ownership false, so disposing the result never deletes the database. The `as`
    // cast yields null if the helper builds an object that is not an `OdDbDatabase`.
    OdDbDatabase ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), TD_DbPINVOKE.OdDbLayerStateProperties_database(swigCPtr), false) as OdDbDatabase;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getLayerStateName() {
    string ret = TD_DbPINVOKE.OdDbLayerStateProperties_getLayerStateName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
