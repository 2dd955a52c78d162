/*
 * Wraps a native raster image entity for .NET. Each method passes the wrapped native pointer to
 * the matching TD_DbPINVOKE entry point, then rethrows any exception the native side left pending
 * before it returns. Objects coming back from native code are wrapped through
 * odrxCreateObjectInternalUniversal. In cast and createObject, who owns that wrapper depends on
 * whether a MemoryTransaction is current. Dispose deletes the native object only while this
 * wrapper still owns it, then zeroes the pointer so later calls skip the delete.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native raster image; the native entry points do all the work, and this class
/// only turns results into wrappers and rethrows pending native exceptions.
/// </summary>
public class OdDbRasterImage : OdDbImage {
  /// <summary>
  /// Pointer to the native object as this class sees it, kept apart from the upcast pointer the
  /// base class holds; every native call in this class passes it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer after OdDbRasterImage_SWIGUpcast, and this level keeps the raw
  /// pointer, so both levels address one native object; cMemoryOwn decides whether Dispose deletes
  /// it.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRasterImage(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRasterImage_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the handle to this wrapper, so the wrapper stays reachable while a platform
    // invoke call is using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle, so native calls receive a null pointer instead of the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRasterImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance so two threads cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level was already released, so a second Dispose goes straight to
      // base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so even if the native delete fails the
        // object is never deleted twice by this wrapper.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRasterImage(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops using the pointer once disposed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base always runs its own release, including on repeated calls, so it must cope with
      // being called more than once.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code for this type's view of pObj. A null pObj is sent as a zero pointer.
  /// </summary>
  public static OdDbRasterImage cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbRasterImage_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbRasterImage tmp_ret = null;
    // With a current transaction, two wrappers share one pointer: an owning one handed to the
    // transaction to delete later, and a non-owning one returned. Without a transaction, the
    // returned wrapper owns the object, and the caller's Dispose frees it.
    if (mt != null)
    {
      mt.AddObject((OdDbRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImage), ret, true));
      tmp_ret = (OdDbRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImage), ret, false);
    }
    else
      tmp_ret = (OdDbRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImage), ret, true);
    // This check runs only after the wrappers are built, so a native failure can still leave an
    // owning wrapper registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;
  }

  /// <summary>
  /// Static class descriptor for the type. It is wrapped as non-owning, so disposing it never
  /// deletes the native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRasterImage_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this asks the instance, so it reports the runtime class of the native object.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRasterImage_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol extension registered for protocolClass; the result is wrapped as a plain
  /// OdRxObject without ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbRasterImage_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast: an owning wrapper goes to the current transaction if there is
  /// one, otherwise to the caller.
  /// </summary>
  public static OdDbRasterImage createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbRasterImage_createObject();
    OdDbRasterImage tmp_ret = null;
    if (mt != null)
    {
      mt.AddObject((OdDbRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImage), ret, true));
      tmp_ret = (OdDbRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImage), ret, false);
    }
    else
      tmp_ret = (OdDbRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImage), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_ret;
  }

  /// <summary>
  /// The id is passed by pointer; the native side reads it during the call.
  /// </summary>
  public virtual void setImageDefId(OdDbObjectId imageDefId) {
    TD_DbPINVOKE.OdDbRasterImage_setImageDefId(swigCPtr, OdDbObjectId.getCPtr(imageDefId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObjectId imageDefId() {
    // The returned id wrapper owns its native copy and frees it when disposed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbRasterImage_imageDefId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setReactorId(OdDbObjectId reactorId) {
    TD_DbPINVOKE.OdDbRasterImage_setReactorId(swigCPtr, OdDbObjectId.getCPtr(reactorId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObjectId reactorId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbRasterImage_reactorId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw handle goes to native code, not a HandleRef. GC.KeepAlive keeps clipPoints, and
  /// so its native array, alive until the call returns.
  /// </summary>
  public virtual void setClipBoundary(Teigha.Core.OdGePoint2dArray clipPoints) {
    TD_DbPINVOKE.OdDbRasterImage_setClipBoundary(swigCPtr, Teigha.Core.OdGePoint2dArray.getCPtr(clipPoints).Handle);
    GC.KeepAlive(clipPoints);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdGePoint2dArray clipBoundary() {
    // The returned array is wrapped without ownership, so disposing it does not free the native
    // array.
    Teigha.Core.OdGePoint2dArray ret = new Teigha.Core.OdGePoint2dArray(TD_DbPINVOKE.OdDbRasterImage_clipBoundary(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isClipped() {
    bool ret = TD_DbPINVOKE.OdDbRasterImage_isClipped(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's array in place. Success or failure comes back as an OdResult, not as an
  /// exception.
  /// </summary>
  public virtual Teigha.Core.OdResult getVertices(Teigha.Core.OdGePoint3dArray vertices) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_getVertices(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(vertices));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setClipBoundaryToWholeImage() {
    TD_DbPINVOKE.OdDbRasterImage_setClipBoundaryToWholeImage(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to the enum without a check, so a value outside 0 to 2 comes through
  /// unchanged.
  /// </summary>
  public ClipBoundaryType clipBoundaryType() {
    ClipBoundaryType ret = (ClipBoundaryType)TD_DbPINVOKE.OdDbRasterImage_clipBoundaryType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGeMatrix3d getPixelToModelTransform() {
    // The matrix wrapper owns its native copy.
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbRasterImage_getPixelToModelTransform(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Brightness, contrast and fade each travel as sbyte. The setters return an OdResult that
  /// callers should check, because a rejected value does not have to throw.
  /// </summary>
  public virtual Teigha.Core.OdResult setBrightness(sbyte brightness) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_setBrightness(swigCPtr, brightness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte brightness() {
    sbyte ret = TD_DbPINVOKE.OdDbRasterImage_brightness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setContrast(sbyte contrast) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_setContrast(swigCPtr, contrast);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte contrast() {
    sbyte ret = TD_DbPINVOKE.OdDbRasterImage_contrast(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setFade(sbyte fade) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_setFade(swigCPtr, fade);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte fade() {
    sbyte ret = TD_DbPINVOKE.OdDbRasterImage_fade(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each option is one bit (1, 2, 4, 8), cast to int. One call sets or clears exactly one option,
  /// for example kClip (4) with false.
  /// </summary>
  public virtual void setDisplayOpt(OdDbRasterImage.ImageDisplayOpt optionIndex, bool value) {
    TD_DbPINVOKE.OdDbRasterImage_setDisplayOpt(swigCPtr, (int)optionIndex, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isSetDisplayOpt(OdDbRasterImage.ImageDisplayOpt option) {
    bool ret = TD_DbPINVOKE.OdDbRasterImage_isSetDisplayOpt(swigCPtr, (int)option);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag goes straight to the native overload; the parameterless imageSize below calls a
  /// separate native overload.
  /// </summary>
  public virtual Teigha.Core.OdGeVector2d imageSize(bool getCachedValue) {
    Teigha.Core.OdGeVector2d ret = new Teigha.Core.OdGeVector2d(TD_DbPINVOKE.OdDbRasterImage_imageSize__SWIG_0(swigCPtr, getCachedValue), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGeVector2d imageSize() {
    Teigha.Core.OdGeVector2d ret = new Teigha.Core.OdGeVector2d(TD_DbPINVOKE.OdDbRasterImage_imageSize__SWIG_1(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGeVector2d scale() {
    Teigha.Core.OdGeVector2d ret = new Teigha.Core.OdGeVector2d(TD_DbPINVOKE.OdDbRasterImage_scale(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the image frame from an origin and two edge vectors; false reports that the native side
  /// rejected them.
  /// </summary>
  public virtual bool setOrientation(Teigha.Core.OdGePoint3d origin, Teigha.Core.OdGeVector3d u, Teigha.Core.OdGeVector3d v) {
    bool ret = TD_DbPINVOKE.OdDbRasterImage_setOrientation(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(origin), Teigha.Core.OdGeVector3d.getCPtr(u), Teigha.Core.OdGeVector3d.getCPtr(v));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The results are written into the three objects passed in, so callers supply existing instances
  /// and read them afterwards.
  /// </summary>
  public virtual void getOrientation(Teigha.Core.OdGePoint3d origin, Teigha.Core.OdGeVector3d u, Teigha.Core.OdGeVector3d v) {
    TD_DbPINVOKE.OdDbRasterImage_getOrientation(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(origin), Teigha.Core.OdGeVector3d.getCPtr(u), Teigha.Core.OdGeVector3d.getCPtr(v));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setClipInverted(bool val) {
    TD_DbPINVOKE.OdDbRasterImage_setClipInverted(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isClipInverted() {
    bool ret = TD_DbPINVOKE.OdDbRasterImage_isClipInverted(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native attribute flags as an unsigned integer, unchanged.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbRasterImage_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The filer is read by pointer. The OdResult reports whether the DWG fields loaded.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbRasterImage_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These DXF counterparts mirror the DWG pair above: input reports an OdResult, output returns
  /// nothing.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbRasterImage_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDbRasterImage_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The bool comes from native code unchanged. It stays separate from subViewportDraw, which the
  /// caller invokes on its own.
  /// </summary>
  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbRasterImage_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbRasterImage_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes the geometric extents into the object passed in and reports the outcome as an OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pClsid is a raw pointer sent as is, so the caller is responsible for the memory it points to.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exploded pieces are appended to the caller's array; the returned code tells whether this
  /// succeeded.
  /// </summary>
  public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImage_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and marked new, so it hides the base version; it takes a raw pointer rather than a
  /// wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbRasterImage_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ method calls the accessor of the same name without the prefix and adds no logic of
  /// its own.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public ClipBoundaryType vb_clipBoundaryType() {
    return clipBoundaryType();
  }

  public string vb_material() {
    return material();
  }

  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

  /// <summary>
  /// Values are distinct powers of two, so they can be tested one at a time through
  /// isSetDisplayOpt.
  /// </summary>
  public enum ImageDisplayOpt {
    kShow = 1,
    kShowUnAligned = 2,
    kClip = 4,
    kTransparent = 8
  }

  /// <summary>
  /// Zero is kInvalid, so a default-initialized value reads as invalid rather than as a rectangle.
  /// </summary>
  public enum ClipBoundaryType {
    kInvalid = 0,
    kRect = 1,
    kPoly = 2
  }

}

}
