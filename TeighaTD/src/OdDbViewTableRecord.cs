/*
 * Wraps a native view table record in a managed class, and each getter, setter and filer method
 * forwards to a TD_DbPINVOKE entry point using the held native pointer. After every native call
 * the code checks the SWIG pending exception slot, so an error raised natively becomes a managed
 * exception once the call returns. The factory-style members (cast, createObject, annotationScale)
 * wrap the returned pointer. When a memory transaction is current, they give the transaction an
 * owning wrapper and give the caller a non-owning one, which ties native lifetime to the
 * transaction. Dispose deletes the native object only if this wrapper owns it, then clears the
 * pointer and hands on to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

/// <summary>
/// Each level of the wrapper hierarchy keeps its own native handle: this class holds the pointer as
/// given, and the base class receives the upcast pointer.
/// </summary>
public class OdDbViewTableRecord : OdDbAbstractViewTableRecord {
  /// <summary>
  /// Native pointer passed to every TD_DbPINVOKE call in this class. Dispose sets it to
  /// IntPtr.Zero, which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewTableRecord(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewTableRecord obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing on the null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose runs under a lock on this instance, so concurrent calls cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, and the handle is zeroed afterwards. A second
          // Dispose then fails the IntPtr.Zero check and deletes nothing.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewTableRecord(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so later calls through this instance
        // pass a null pointer rather than one that may dangle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every path, including when this level had already released
      // its pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic runtime object to this type on the native side. The result comes back as a
  /// raw pointer that is then wrapped.
  /// </summary>
  public static OdDbViewTableRecord cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbViewTableRecord ret = null;
    IntPtr retval = TD_DbPINVOKE.OdDbViewTableRecord_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    // With a transaction active, the same pointer is wrapped twice. The transaction keeps the
    // owning copy and disposes it later; the caller gets a non-owning copy and must not outlive
    // the transaction. With no transaction, the caller's wrapper owns the object.
    if (mt != null)
    {
      mt.AddObject((IDisposable)(OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), retval, true));
      ret = (OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), retval, false);
    }
    else
      ret = (OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), retval, true);
    // The pending exception is checked only after wrapping. If the native call failed, the
    // exception is thrown and the wrapper built above is not returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type. The wrapper is created non-owning (false), so
  /// disposing it never deletes the native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewTableRecord_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this asks the native object itself, so the runtime class of the actual instance
  /// is reported.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewTableRecord_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol extension object registered for protocolClass. The result is wrapped as
  /// a plain OdRxObject without ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewTableRecord_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new static, so it hides the base class's createObject rather than overriding it. A
  /// call through the base type still creates a base-class object. It uses the same
  /// transaction-ownership pattern as cast.
  /// </summary>
  public new static OdDbViewTableRecord createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbViewTableRecord ret = null;
    IntPtr retval = TD_DbPINVOKE.OdDbViewTableRecord_createObject();
    if (mt != null)
    {
      mt.AddObject((IDisposable)(OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), retval, true));
      ret = (OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), retval, false);
    }
    else
      ret = (OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), retval, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPaperspaceView() {
    bool ret = TD_DbPINVOKE.OdDbViewTableRecord_isPaperspaceView(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsPaperspaceView(bool pspaceView) {
    TD_DbPINVOKE.OdDbViewTableRecord_setIsPaperspaceView(swigCPtr, pspaceView);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isUcsAssociatedToView() {
    bool ret = TD_DbPINVOKE.OdDbViewTableRecord_isUcsAssociatedToView(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void disassociateUcsFromView() {
    TD_DbPINVOKE.OdDbViewTableRecord_disassociateUcsFromView(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns an int, which is cast directly to the OdResult enum; no value is
  /// checked or mapped on the managed side.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbViewTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes this record's fields through the given DWG filer. Native errors come back only through
  /// the pending exception slot, since nothing is returned.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbViewTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbViewTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbViewTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The _R12 variants call their own native entry points, separate from the regular DXF read and
  /// write.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbViewTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbViewTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new virtual, which hides any base method of the same name instead of overriding it.
  /// The virtual call a caller gets depends on the static type it calls through. pClsid is passed
  /// through as a raw pointer for the native side to fill.
  /// </summary>
  public new virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbViewTableRecord_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public string getCategoryName() {
    string ret = TD_DbPINVOKE.OdDbViewTableRecord_getCategoryName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCategoryName(string categoryName) {
    TD_DbPINVOKE.OdDbViewTableRecord_setCategoryName(swigCPtr, categoryName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getLayerState() {
    string ret = TD_DbPINVOKE.OdDbViewTableRecord_getLayerState(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLayerState(string layerStateName) {
    TD_DbPINVOKE.OdDbViewTableRecord_setLayerState(swigCPtr, layerStateName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId getLayout() {
    // The returned id is wrapped with ownership (true), so this managed OdDbObjectId is
    // responsible for its own native copy.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewTableRecord_getLayout(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLayout(OdDbObjectId layoutId) {
    TD_DbPINVOKE.OdDbViewTableRecord_setLayout(swigCPtr, OdDbObjectId.getCPtr(layoutId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isViewAssociatedToViewport() {
    bool ret = TD_DbPINVOKE.OdDbViewTableRecord_isViewAssociatedToViewport(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViewAssociatedToViewport(bool viewAssociated) {
    TD_DbPINVOKE.OdDbViewTableRecord_setViewAssociatedToViewport(swigCPtr, viewAssociated);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller-supplied OdBinaryData in place instead of returning a new buffer, so the
  /// caller must create the buffer before calling.
  /// </summary>
  public void getThumbnail(Teigha.Core.OdBinaryData pThumbnail) {
    TD_DbPINVOKE.OdDbViewTableRecord_getThumbnail(swigCPtr, Teigha.Core.OdBinaryData.getCPtr(pThumbnail));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setThumbnail(Teigha.Core.OdBinaryData pThumbnail) {
    TD_DbPINVOKE.OdDbViewTableRecord_setThumbnail(swigCPtr, Teigha.Core.OdBinaryData.getCPtr(pThumbnail));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isCameraPlottable() {
    bool ret = TD_DbPINVOKE.OdDbViewTableRecord_isCameraPlottable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsCameraPlottable(bool plottable) {
    TD_DbPINVOKE.OdDbViewTableRecord_setIsCameraPlottable(swigCPtr, plottable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId camera() {
    // Like getLayout, the id is wrapped as owned by the returned OdDbObjectId.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewTableRecord_camera(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCamera(OdDbObjectId cameraId) {
    TD_DbPINVOKE.OdDbViewTableRecord_setCamera(swigCPtr, OdDbObjectId.getCPtr(cameraId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDbViewTableRecord_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the three overloads calls a separate native entry point (__SWIG_0, _1, _2), so the
  /// arguments left out of the shorter overloads are decided on the native side.
  /// </summary>
  public override void subSwapIdWith(OdDbObjectId otherId, bool swapXdata, bool swapExtDict) {
    TD_DbPINVOKE.OdDbViewTableRecord_subSwapIdWith__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata, swapExtDict);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subSwapIdWith(OdDbObjectId otherId, bool swapXdata) {
    TD_DbPINVOKE.OdDbViewTableRecord_subSwapIdWith__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(otherId), swapXdata);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subSwapIdWith(OdDbObjectId otherId) {
    TD_DbPINVOKE.OdDbViewTableRecord_subSwapIdWith__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(otherId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId liveSection() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewTableRecord_liveSection(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLiveSection(OdDbObjectId liveSectionId) {
    TD_DbPINVOKE.OdDbViewTableRecord_setLiveSection(swigCPtr, OdDbObjectId.getCPtr(liveSectionId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the scale object's pointer to the native side and returns its status cast to OdResult,
  /// as with the filer methods.
  /// </summary>
  public Teigha.Core.OdResult setAnnotationScale(OdDbAnnotationScale pScaleObj) {
    int ret = TD_DbPINVOKE.OdDbViewTableRecord_setAnnotationScale(swigCPtr, OdDbAnnotationScale.getCPtr(pScaleObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Follows the same transaction pattern as cast: an owning wrapper goes to the transaction when
  /// one is current, and otherwise the caller's wrapper owns the returned scale.
  /// </summary>
  public OdDbAnnotationScale annotationScale() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbAnnotationScale ret = null;
    IntPtr retval = TD_DbPINVOKE.OdDbViewTableRecord_annotationScale(swigCPtr);
    if (mt != null)
    {
      mt.AddObject((IDisposable)(OdDbAnnotationScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale), retval, true));
      ret = (OdDbAnnotationScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale), retval, false);
    }
    else
      ret = (OdDbAnnotationScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale), retval, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and given a raw pointer rather than a wrapper, so it can report the native class name
  /// of any pointer, whether or not a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewTableRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members simply return the result of the inherited method of the same name without the
  /// prefix, and add no logic of their own.
  /// </summary>
  public Teigha.TD.RenderMode vb_renderMode() {
    return this.renderMode();
  }

  public Teigha.Core.OdGiViewportTraits.DefaultLightingType vb_defaultLightingType() {
    return this.defaultLightingType();
  }

  public double vb_height() {
    return this.height();
  }

  public Teigha.Core.OdGePoint3d vb_target() {
    return this.target();
  }

  /// <summary>
  /// This is the only vb_ member declared virtual, so subclasses can replace it independently of
  /// drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  }

}

}
