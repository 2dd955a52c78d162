/*
 * Exposes a native layout object to .NET by forwarding every call through TD_DbPINVOKE with the
 * native pointer held in swigCPtr. After each native call, the method checks SWIGPendingException
 * and rethrows any exception the native side queued, so failures surface only after the call
 * returns. Methods that hand back a newly wrapped native object (cast, createObject,
 * getPreviewImage) consult the current MemoryTransaction to decide which wrapper owns the native
 * object. Dispose deletes the native object only when this wrapper owns it, and always clears the
 * pointer before the base class disposes.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

/// <summary>
/// Layout wrapper layered over the plot-settings wrapper. The base class works through an upcast
/// pointer, while members declared here use swigCPtr.
/// </summary>
public class OdDbLayout : OdDbPlotSettings {
  /// <summary>
  /// Unconverted native pointer used by every call in this class. The HandleRef keeps this wrapper
  /// reachable for the duration of each P/Invoke call, and the handle becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLayout(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLayout_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLayout obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a repeated Dispose cannot delete the
          // same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLayout(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls on a
        // disposed wrapper pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base still disposes when the handle was already zero, so it can release its own upcast
      // handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native cast of any object to a layout. When a transaction is active, two wrappers share the
  /// one pointer: the owning one is registered with the transaction and the non-owning one is
  /// returned. The native object therefore lives until the transaction ends, not until the returned
  /// wrapper is disposed. Without a transaction, the caller receives the owning wrapper.
  /// </summary>
  public static OdDbLayout cast(OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr rcPtr = TD_DbPINVOKE.OdDbLayout_cast(OdRxObject.getCPtr(pObj));
    OdDbLayout rEnt = null;
    if (memoryTransaction != null) {
        memoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayout), rcPtr, true) as OdDbLayout);
        rEnt = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayout), rcPtr, false) as OdDbLayout;
    } else {
        rEnt = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayout), rcPtr, true) as OdDbLayout;
    }
    // The exception check runs after wrapper creation, so on failure an owning wrapper may already
    // be registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rEnt;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes it.
    OdRxClass rc = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLayout_desc(), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rc;
  }

  /// <summary>
  /// Unlike the static desc, this asks the native object for its runtime class.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass rc = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLayout_isA(swigCPtr), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rc;
  }

  /// <summary>
  /// The result is wrapped non-owning, so disposing it leaves the native protocol object in place.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject rc = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbLayout_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rc;
  }

  /// <summary>
  /// Creates a new native layout with the same ownership rules as cast: the transaction's wrapper
  /// owns it if a transaction exists, otherwise the returned wrapper does.
  /// </summary>
  public static OdDbLayout createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr rcPtr = TD_DbPINVOKE.OdDbLayout_createObject();
    OdDbLayout rEnt = null;
    if (memoryTransaction != null) {
        memoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayout), rcPtr, true) as OdDbLayout);
        rEnt = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayout), rcPtr, false) as OdDbLayout;
    } else {
        rEnt = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayout), rcPtr, true) as OdDbLayout;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rEnt;
  }

  public OdGePoint2d getLIMMIN() {
    // The point wrapper is created non-owning, unlike the EXTMIN, EXTMAX and INSBASE getters, so
    // disposing it never frees the native point.
    OdGePoint2d ret = new OdGePoint2d(TD_DbPINVOKE.OdDbLayout_getLIMMIN(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLIMMIN(OdGePoint2d limMin) {
    // The point is passed by native handle, so a null argument arrives as a null pointer.
    TD_DbPINVOKE.OdDbLayout_setLIMMIN(swigCPtr, OdGePoint2d.getCPtr(limMin));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint2d getLIMMAX() {
    OdGePoint2d ret = new OdGePoint2d(TD_DbPINVOKE.OdDbLayout_getLIMMAX(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLIMMAX(OdGePoint2d limMax) {
    TD_DbPINVOKE.OdDbLayout_setLIMMAX(swigCPtr, OdGePoint2d.getCPtr(limMax));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d getEXTMIN() {
    // This point wrapper owns its native point, so disposing or finalizing it frees that point.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbLayout_getEXTMIN(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEXTMIN(OdGePoint3d extMin) {
    TD_DbPINVOKE.OdDbLayout_setEXTMIN(swigCPtr, OdGePoint3d.getCPtr(extMin));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d getEXTMAX() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbLayout_getEXTMAX(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEXTMAX(OdGePoint3d extMax) {
    TD_DbPINVOKE.OdDbLayout_setEXTMAX(swigCPtr, OdGePoint3d.getCPtr(extMax));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d getINSBASE() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbLayout_getINSBASE(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setINSBASE(OdGePoint3d insBase) {
    TD_DbPINVOKE.OdDbLayout_setINSBASE(swigCPtr, OdGePoint3d.getCPtr(insBase));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getLIMCHECK() {
    // The native bool is returned unchanged.
    bool ret = TD_DbPINVOKE.OdDbLayout_getLIMCHECK(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLIMCHECK(bool limCheck) {
    TD_DbPINVOKE.OdDbLayout_setLIMCHECK(swigCPtr, limCheck);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getPSLTSCALE() {
    bool ret = TD_DbPINVOKE.OdDbLayout_getPSLTSCALE(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPSLTSCALE(bool psLtScale) {
    TD_DbPINVOKE.OdDbLayout_setPSLTSCALE(swigCPtr, psLtScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId getBlockTableRecordId() {
    // The returned id wrapper owns its native id, so disposing it frees only the id, not the
    // object it refers to.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLayout_getBlockTableRecordId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so managed subclasses can override it; the base behavior is a direct native forward.
  /// </summary>
  public virtual void setBlockTableRecordId(OdDbObjectId blockTableRecordId) {
    TD_DbPINVOKE.OdDbLayout_setBlockTableRecordId(swigCPtr, OdDbObjectId.getCPtr(blockTableRecordId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The database and the block table record id are passed through as native handles. No checks
  /// happen on the managed side before the call.
  /// </summary>
  public virtual void addToLayoutDict(OdDbDatabase pDb, OdDbObjectId blockTableRecordId) {
    TD_DbPINVOKE.OdDbLayout_addToLayoutDict(swigCPtr, OdDbDatabase.getCPtr(pDb), OdDbObjectId.getCPtr(blockTableRecordId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getLayoutName() {
    // The string is marshalled from native code by TD_DbPINVOKE, so callers receive a managed
    // copy.
    string ret = TD_DbPINVOKE.OdDbLayout_getLayoutName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLayoutName(string layoutName) {
    TD_DbPINVOKE.OdDbLayout_setLayoutName(swigCPtr, layoutName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getTabOrder() {
    // The tab order is passed through as a plain int, with no range check here.
    int ret = TD_DbPINVOKE.OdDbLayout_getTabOrder(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTabOrder(int tabOrder) {
    TD_DbPINVOKE.OdDbLayout_setTabOrder(swigCPtr, tabOrder);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getTabSelected() {
    bool ret = TD_DbPINVOKE.OdDbLayout_getTabSelected(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTabSelected(bool tabSelected) {
    TD_DbPINVOKE.OdDbLayout_setTabSelected(swigCPtr, tabSelected);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectIdArray getViewportArray() {
    // The array wrapper is non-owning, so disposing it leaves the native array in place.
    OdDbObjectIdArray ret = new OdDbObjectIdArray(TD_DbPINVOKE.OdDbLayout_getViewportArray(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a raw pointer to the thumbnail bytes and their count in dataLength. Nothing is copied,
  /// so the caller must read the bytes through the pointer while the native data remains valid.
  /// </summary>
  public IntPtr thumbnailBitmap(out uint dataLength) {
    IntPtr ret = TD_DbPINVOKE.OdDbLayout_thumbnailBitmap(swigCPtr, out dataLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThumbnailBitmap(IntPtr pBMPData, uint dataLength) {
    // The pointer and length are forwarded unchanged; the caller must keep the buffer valid and at
    // least dataLength bytes long for the whole call.
    TD_DbPINVOKE.OdDbLayout_setThumbnailBitmap(swigCPtr, pBMPData, dataLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the native preview image with the same transaction ownership rule as createObject.
  /// </summary>
  public OdGiRasterImage getPreviewImage() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr rcPtr = TD_DbPINVOKE.OdDbLayout_getPreviewImage(swigCPtr);
    OdGiRasterImage rEnt = null;
    if (memoryTransaction != null) {
        memoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiRasterImage), rcPtr, true) as OdGiRasterImage);
        rEnt = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiRasterImage), rcPtr, false) as OdGiRasterImage;
    } else {
        rEnt = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGiRasterImage), rcPtr, true) as OdGiRasterImage;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return rEnt;
  }

  public void setPreviewImage(OdGiRasterImage image) {
    // The image is passed by native handle; a null image becomes a null pointer.
    TD_DbPINVOKE.OdDbLayout_setPreviewImage(swigCPtr, OdGiRasterImage.getCPtr(image));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult subGetClassID(IntPtr pClsid) {
    // pClsid is a caller-supplied raw buffer that the native side writes into. The int status is
    // cast to OdResult without validation.
    int ret = TD_DbPINVOKE.OdDbLayout_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads the layout fields from a DWG filer. The native status code is returned as an OdResult
    // so callers can test for failure.
    int ret = TD_DbPINVOKE.OdDbLayout_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // This has no return value, so errors surface only as a pending exception.
    TD_DbPINVOKE.OdDbLayout_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void appendToOwner(OdDbIdPair idPair, OdDbObject pOwnerObject, OdDbIdMapping ownerIdMap) {
    // All three arguments are converted to native handles, so null arguments become null pointers.
    TD_DbPINVOKE.OdDbLayout_appendToOwner(swigCPtr, OdDbIdPair.getCPtr(idPair), OdDbObject.getCPtr(pOwnerObject), OdDbIdMapping.getCPtr(ownerIdMap));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // Works like dwgInFields, but reads from a DXF filer.
    int ret = TD_DbPINVOKE.OdDbLayout_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLayout_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId activeViewportId() {
    // The id wrapper owns its native id copy, like getBlockTableRecordId.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLayout_activeViewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by native handle, so the id wrapper only needs to stay alive for the call.
  /// </summary>
  public void setActiveViewportId(OdDbObjectId viewportId) {
    TD_DbPINVOKE.OdDbLayout_setActiveViewportId(swigCPtr, OdDbObjectId.getCPtr(viewportId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId overallVportId() {
    // The result is returned as a separately owned id wrapper.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLayout_overallVportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint subSetAttributes(OdGiDrawableTraits pTraits) {
    // The native attribute flags are returned as a raw uint, without conversion.
    uint ret = TD_DbPINVOKE.OdDbLayout_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool subWorldDraw(OdGiWorldDraw pWd) {
    // The native bool result is passed straight back to the graphics caller.
    bool ret = TD_DbPINVOKE.OdDbLayout_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards viewport-dependent drawing to native code; any failure shows up as a pending
  /// exception.
  /// </summary>
  public override void subViewportDraw(OdGiViewportDraw vPd) {
    TD_DbPINVOKE.OdDbLayout_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(vPd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult getGeomExtents(OdGeExtents3d extents) {
    // The caller's extents object is filled in place through its handle. The OdResult reports
    // whether the fill succeeded.
    int ret = TD_DbPINVOKE.OdDbLayout_getGeomExtents(swigCPtr, OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void subClose() {
    // Forwards the close notification to native code.
    TD_DbPINVOKE.OdDbLayout_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool annoAllVisible() {
    // The native flag is returned unchanged.
    bool ret = TD_DbPINVOKE.OdDbLayout_annoAllVisible(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAnnoAllVisible(bool newVal) {
    TD_DbPINVOKE.OdDbLayout_setAnnoAllVisible(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Static and based on a raw pointer, so it needs no wrapper instance. It hides the inherited
    // static of the same name rather than overriding it.
    string ret = TD_DbPINVOKE.OdDbLayout_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member returns the inherited method of the same name without the prefix, unchanged.
  /// </summary>
  public PlotPaperUnits vb_plotPaperUnits() { return this.plotPaperUnits(); }
  public PlotRotation vb_plotRotation() { return this.plotRotation(); }
  public PlotType vb_plotType() { return this.plotType(); }
  public StdScaleType vb_stdScaleType() { return this.stdScaleType(); }
  public ShadePlotResLevel vb_shadePlotResLevel() { return this.shadePlotResLevel(); }

  /// <summary>
  /// Unlike the other vb_ members, this one is virtual, so subclasses can replace it.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return this.drawableType(); }
}

}
