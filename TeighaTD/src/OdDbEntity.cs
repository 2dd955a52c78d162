using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbEntity : OdDbObject {
  /// <summary>
  /// This is the pointer at this class's type. The base keeps the upcast one, and each level clears
  /// its own copy on Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbEntity(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The finalizer and Dispose can both reach here. The zero check makes repeat calls skip the
    // native delete while still calling base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is inherited and cleared before the delete, so base.Dispose sees it cleared.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbEntity(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbEntity cast(OdRxObject pObj) {
    // With an active transaction, the transaction keeps the owning wrapper and the caller gets a
    // non-owning one over the same pointer. The native object then lives until the transaction
    // ends. Without a transaction, the returned wrapper owns it.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEntity_cast(OdRxObject.getCPtr(pObj));
    OdDbEntity ret = null;
    if(mt != null){
      mt.AddObject((OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true));
      ret = (OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
      ret = (OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    // This is checked only after the wrappers exist. On a native error, the owning wrapper is
    // already held by the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEntity_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEntity_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is typed only as OdRxObject and is not owned by the wrapper.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbEntity_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbEntity createObject() {
    // The same ownership split as in cast applies to the new entity.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEntity_createObject();
    OdDbEntity ret = null;
    if(mt != null){
      mt.AddObject((OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true));
      ret = (OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
      ret = (OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void composeForLoad(OdDbObject.SaveType format, Teigha.Core.DwgVersion version, OdDbAuditInfo pAuditInfo) {
    // The enums are sent as plain ints, so their numeric values must match the native ones.
    TD_DbPINVOKE.OdDbEntity_composeForLoad(swigCPtr, (int)format, (int)version, OdDbAuditInfo.getCPtr(pAuditInfo));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObject decomposeForSave(Teigha.Core.DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
    // The returned object follows the same transaction ownership split as cast.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEntity_decomposeForSave(swigCPtr, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
    OdDbObject ret = null;
    if(mt != null){
      mt.AddObject((OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    }
    else
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dragStatus(DragStat arg0) {
    TD_DbPINVOKE.OdDbEntity_dragStatus(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult explodeGeometry(Teigha.Core.OdRxObjectPtrArray entitySet) {
    // Failure can come back two ways: as an OdResult code, which is returned, or as a pending
    // native error, which is thrown. Callers need to handle both.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_explodeGeometry(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult explodeGeometryToBlock(OdDbBlockTableRecord pBlockRecord, OdDbObjectIdArray ids) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_explodeGeometryToBlock(swigCPtr, OdDbBlockTableRecord.getCPtr(pBlockRecord), OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult explodeToBlock(OdDbBlockTableRecord BlockRecord) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_explodeToBlock__SWIG_0(swigCPtr, OdDbBlockTableRecord.getCPtr(BlockRecord));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult explodeToBlock(OdDbBlockTableRecord BlockRecord, OdDbObjectIdArray ids) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_explodeToBlock__SWIG_1(swigCPtr, OdDbBlockTableRecord.getCPtr(BlockRecord), OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGeMatrix3d getEcs() {
    // The returned matrix is a new wrapper that owns its native value.
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbEntity_getEcs(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Teigha.TD.Planarity planarity) {
    // The plane is written by the native call, and planarity comes back through the out parameter.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDbEntity_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbObjectId removeField(string fieldName) {
    // The returned id wrapper owns its native value.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbEntity_removeField(swigCPtr, fieldName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void saveAs(Teigha.Core.OdGiWorldDraw pWd, Teigha.Core.DwgVersion ver) {
    TD_DbPINVOKE.OdDbEntity_saveAs(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd), (int)ver);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult setColor(OdCmColor color) {
    // Each overload calls its own native entry. Where doSubents is left out, the native side picks
    // its value.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setColor__SWIG_0(swigCPtr, OdCmColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setColor(OdCmColor color, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setColor__SWIG_1(swigCPtr, OdCmColor.getCPtr(color), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setColorId(OdDbObjectId colorId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setColorId__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(colorId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setColorId(OdDbObjectId colorId, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setColorId__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(colorId), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setColorIndex(ushort colorIndex) {
    // The index is passed unchanged; no range check is made here.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setColorIndex__SWIG_0(swigCPtr, colorIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setColorIndex(ushort colorIndex, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setColorIndex__SWIG_1(swigCPtr, colorIndex, doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLayer(OdDbObjectId layerId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLayer__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(layerId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLayer(OdDbObjectId layerId, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLayer__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(layerId), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLayer(OdDbObjectId layerId, bool doSubents, bool allowHiddenLayer) {
    // allowHiddenLayer is only available together with an explicit doSubents. Both go to the
    // native entry unchanged.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLayer__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(layerId), doSubents, allowHiddenLayer);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLayer(string layerName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLayer__SWIG_3(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLayer(string layerName, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLayer__SWIG_4(swigCPtr, layerName, doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLayer(string layerName, bool doSubents, bool allowHiddenLayer) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLayer__SWIG_5(swigCPtr, layerName, doSubents, allowHiddenLayer);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLineWeight(Teigha.Core.LineWeight lineWeight) {
    // The enum is sent as an int, so its values must match the native ones.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLineWeight__SWIG_0(swigCPtr, (int)lineWeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLineWeight(Teigha.Core.LineWeight lineWeight, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLineWeight__SWIG_1(swigCPtr, (int)lineWeight, doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLinetype(OdDbObjectId linetypeID) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLinetype__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(linetypeID));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLinetype(OdDbObjectId linetypeID, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLinetype__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(linetypeID), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLinetype(string linetypeName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLinetype__SWIG_2(swigCPtr, linetypeName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLinetype(string linetypeName, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLinetype__SWIG_3(swigCPtr, linetypeName, doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLinetypeScale(double linetypeScale) {
    // No check of the scale happens here, so zero or negative values reach the native side
    // unchanged.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLinetypeScale__SWIG_0(swigCPtr, linetypeScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setLinetypeScale(double linetypeScale, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setLinetypeScale__SWIG_1(swigCPtr, linetypeScale, doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setMaterial(OdDbObjectId materialID) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setMaterial__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(materialID));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setMaterial(OdDbObjectId materialID, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setMaterial__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(materialID), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setMaterial(string materialName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setMaterial__SWIG_2(swigCPtr, materialName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setMaterial(string materialName, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setMaterial__SWIG_3(swigCPtr, materialName, doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setPlotStyleName(Teigha.Core.PlotStyleNameType plotStyleNameType) {
    // The type-only overload sends no id. The id and name forms each call a separate native entry.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setPlotStyleName__SWIG_0(swigCPtr, (int)plotStyleNameType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setPlotStyleName(Teigha.Core.PlotStyleNameType plotStyleNameType, OdDbObjectId newId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setPlotStyleName__SWIG_1(swigCPtr, (int)plotStyleNameType, OdDbObjectId.getCPtr(newId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setPlotStyleName(Teigha.Core.PlotStyleNameType plotStyleNameType, OdDbObjectId newId, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setPlotStyleName__SWIG_2(swigCPtr, (int)plotStyleNameType, OdDbObjectId.getCPtr(newId), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setPlotStyleName(string plotStyleName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setPlotStyleName__SWIG_3(swigCPtr, plotStyleName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setPlotStyleName(string plotStyleName, bool doSubents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_setPlotStyleName__SWIG_4(swigCPtr, plotStyleName, doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    // pClsid is a raw pointer passed straight through. The caller must keep the memory it points
    // at valid for the call.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subSetDatabaseDefaults(OdDbDatabase pDb, bool doSubents) {
    // The managed setDatabaseDefaults calls its own native entry, not this method. A managed
    // override here is therefore not reached through setDatabaseDefaults.
    TD_DbPINVOKE.OdDbEntity_subSetDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    // Likewise, the managed transformBy calls its own native entry, so overriding this does not
    // change transformBy.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbEntity.CollisionType collisionType() {
    // The native int is cast without a check, so a value outside CollisionType becomes an unnamed
    // enum value.
    OdDbEntity.CollisionType ret = (OdDbEntity.CollisionType)TD_DbPINVOKE.OdDbEntity_collisionType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdCmColor color() {
    // The returned color is a new wrapper that owns its native value.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbEntity_color(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult explode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    // explode and explodeGeometry call separate native entries and are overridden separately.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntity_explode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void gripStatus(GripStat arg0) {
    TD_DbPINVOKE.OdDbEntity_gripStatus(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string layer() {
    string ret = TD_DbPINVOKE.OdDbEntity_layer(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public LineWeight lineWeight() {
    // The native int is cast without a check, so a value outside LineWeight becomes an unnamed
    // enum value.
    LineWeight ret = (LineWeight)TD_DbPINVOKE.OdDbEntity_lineWeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string linetype() {
    string ret = TD_DbPINVOKE.OdDbEntity_linetype(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double linetypeScale() {
    double ret = TD_DbPINVOKE.OdDbEntity_linetypeScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string material() {
    string ret = TD_DbPINVOKE.OdDbEntity_material(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDatabaseDefaults(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbEntity_setDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void transformBy(OdGeMatrix3d arg0) {
    // Errors surface only as thrown pending errors, since no OdResult is returned, unlike
    // subTransformBy.
    TD_DbPINVOKE.OdDbEntity_transformBy(swigCPtr, OdGeMatrix3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVisibility(OdDbEntity.Visibility arg0) {
    TD_DbPINVOKE.OdDbEntity_setVisibility(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbEntity.Visibility visibility() {
    // The int is cast unchecked, so values other than 0 and 1 pass through as unnamed values.
    OdDbEntity.Visibility ret = (OdDbEntity.Visibility)TD_DbPINVOKE.OdDbEntity_visibility(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbEntity_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  public enum CollisionType {
    /// <summary>
    /// These values cross to the native side as ints and must match its numbering.
    /// </summary>
    kCollisionTypeNone = 0,
    kCollisionTypeSolid = 1
  }

  public enum Visibility {
    /// <summary>
    /// kVisible is 0, so default(Visibility) means visible, not kInvisible.
    /// </summary>
    kInvisible = 1,
    kVisible = 0
  }
}

}
