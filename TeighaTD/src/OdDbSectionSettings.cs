/*
 * Wraps a native section-settings database object for .NET callers, holding section and geometry
 * display options. Each method passes the native pointer in swigCPtr and its arguments to a
 * matching TD_DbPINVOKE entry point, casting enums to int. Afterwards it rethrows any exception
 * the native side left pending in SWIGPendingException. The factories cast and createObject wrap
 * returned pointers through Helpers.odrxCreateObjectInternalUniversal; when a MemoryManager
 * transaction is active, they give the transaction an owning wrapper and the caller a non-owning
 * one. Most accessors are keyed by a SectionType and, for per-geometry properties, also by a
 * Geometry value.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

/// <summary>
/// Every accessor below needs a live native pointer, so none should be called after Dispose has
/// cleared swigCPtr.
/// </summary>
public class OdDbSectionSettings : OdDbObject {
  /// <summary>
  /// Keeps the pointer exactly as passed to the constructor, while the base class receives the
  /// pointer returned by OdDbSectionSettings_SWIGUpcast; calls specific to this class must use this
  /// field.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper deletes the native object; the factories
  /// below pass false for the copy they return inside a transaction.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSectionSettings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSectionSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of this
  /// method throwing a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSectionSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears swigCMemOwn before deleting, so a second Dispose cannot delete the native object twice.
  /// The handle is zeroed even for non-owning wrappers, and base.Dispose runs in every case, all
  /// under a lock on this instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSectionSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Wraps the pointer returned by the native cast. With a transaction there are two wrappers over
  /// the same pointer: an owning one added to the transaction, and a non-owning one returned, so
  /// disposing the result does not delete the native object. The pending-exception check comes
  /// after wrapping, so wrappers already exist when it throws.
  /// </summary>
  public new static OdDbSectionSettings cast(OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbSectionSettings_cast(OdRxObject.getCPtr(pObj));
    OdDbSectionSettings o = null;
    if(mt != null) {
      mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSettings), ret, true) as OdDbSectionSettings);
      o = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSettings), ret, false) as OdDbSectionSettings;
    } else {
      o = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSettings), ret, true) as OdDbSectionSettings;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return o;
  }

  /// <summary>
  /// Returns the descriptor for this class as a whole, wrapped without ownership so disposing it
  /// does not release the native descriptor.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSectionSettings_desc(), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the static desc, this asks the native instance for its runtime class, which can be a
  /// derived class; the result is wrapped without ownership.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSectionSettings_isA(swigCPtr), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass becomes a null native pointer through getCPtr; the returned object is
  /// wrapped without ownership.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSectionSettings_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast: the transaction, when there is one, gets the owning
  /// wrapper and the caller gets a non-owning one over the same native object.
  /// </summary>
  public static new OdDbSectionSettings createObject() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbSectionSettings_createObject();
    OdDbSectionSettings o = null;
    if(mt != null) {
      mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSettings), ret, true) as OdDbSectionSettings);
      o = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSettings), ret, false) as OdDbSectionSettings;
    } else {
      o = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSettings), ret, true) as OdDbSectionSettings;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return o;
  }

  /// <summary>
  /// Reads fields from a binary filer; the native int status is cast straight to OdResult, so an
  /// unnamed code passes through unchanged.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSectionSettings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes fields to a binary filer; there is no status to return, so native failures surface only
  /// through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSectionSettings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from a DXF filer and returns the native status as OdResult.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSectionSettings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes fields to a DXF filer, with errors surfacing only as a pending exception.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSectionSettings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed to native code unchanged, so the caller must supply memory the native side
  /// can write the class id into.
  /// </summary>
  public virtual OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbSectionSettings_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Bit values, so [Flags] lets them combine; every accessor below casts the value to int and
  /// passes it on without checking it.
  /// </summary>
  [Flags]
  public enum SectionType {
    kLiveSection = 0x1,
    k2dSection = 0x2,
    k3dSection = 0x4
  }

  /// <summary>
  /// Distinct bits from 0x1 to 0x10, so combinations stay unique: kIntersectionBoundary |
  /// kIntersectionFill is 0x3.
  /// </summary>
  [Flags]
  public enum Geometry {
    kIntersectionBoundary = 0x1,
    kIntersectionFill = 0x2,
    kBackgroundGeometry = 0x4,
    kForegroundGeometry = 0x8,
    kCurveTangencyLines = 0x10
  }

  /// <summary>
  /// Source bits sit at 0x1 and 0x2 and destination bits at 0x10 to 0x40, so one value can carry
  /// both: kSourceSelectedObjects | kDestinationNewBlock is 0x12.
  /// </summary>
  [Flags]
  public enum Generation {
    kSourceAllObjects = 0x1,
    kSourceSelectedObjects = 0x2,
    kDestinationNewBlock = 0x10,
    kDestinationReplaceBlock = 0x20,
    kDestinationFile = 0x40
  }

  /// <summary>
  /// The overload without arguments calls a separate native entry point from the one that takes a
  /// section type.
  /// </summary>
  public void reset() {
    TD_DbPINVOKE.OdDbSectionSettings_reset__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resets only the settings stored for the given section type.
  /// </summary>
  public void reset(OdDbSectionSettings.SectionType nSecType) {
    TD_DbPINVOKE.OdDbSectionSettings_reset__SWIG_1(swigCPtr, (int)nSecType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to SectionType without validation, so a value with no named member is
  /// returned as is.
  /// </summary>
  public OdDbSectionSettings.SectionType currentSectionType() {
    OdDbSectionSettings.SectionType ret = (OdDbSectionSettings.SectionType)TD_DbPINVOKE.OdDbSectionSettings_currentSectionType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The section type chosen here is the one currentSectionType reports back.
  /// </summary>
  public void setCurrentSectionType(OdDbSectionSettings.SectionType nSecType) {
    TD_DbPINVOKE.OdDbSectionSettings_setCurrentSectionType(swigCPtr, (int)nSecType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Options are stored per section type, so reading them for one type says nothing about the
  /// others.
  /// </summary>
  public OdDbSectionSettings.Generation generationOptions(OdDbSectionSettings.SectionType nSecType) {
    OdDbSectionSettings.Generation ret = (OdDbSectionSettings.Generation)TD_DbPINVOKE.OdDbSectionSettings_generationOptions(swigCPtr, (int)nSecType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nOptions is passed as a single int, so combined source and destination bits reach native code
  /// together.
  /// </summary>
  public void setGenerationOptions(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Generation nOptions) {
    TD_DbPINVOKE.OdDbSectionSettings_setGenerationOptions(swigCPtr, (int)nSecType, (int)nOptions);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the array passed in rather than returning a new one, so the caller must create ids
  /// beforehand.
  /// </summary>
  public void getSourceObjects(OdDbSectionSettings.SectionType nSecType, OdDbObjectIdArray ids) {
    TD_DbPINVOKE.OdDbSectionSettings_getSourceObjects(swigCPtr, (int)nSecType, OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The array is passed by its native pointer; a null ids becomes a null pointer through getCPtr.
  /// </summary>
  public void setSourceObjects(OdDbSectionSettings.SectionType nSecType, OdDbObjectIdArray ids) {
    TD_DbPINVOKE.OdDbSectionSettings_setSourceObjects(swigCPtr, (int)nSecType, OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned OdDbObjectId is built with ownership true, so it owns the native memory it wraps.
  /// </summary>
  public OdDbObjectId destinationBlock(OdDbSectionSettings.SectionType nSecType) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSectionSettings_destinationBlock(swigCPtr, (int)nSecType), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a block id for one section type; a null id becomes a null native pointer.
  /// </summary>
  public void setDestinationBlock(OdDbSectionSettings.SectionType nSecType, OdDbObjectId id) {
    TD_DbPINVOKE.OdDbSectionSettings_setDestinationBlock(swigCPtr, (int)nSecType, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the marshalled string for the given section type.
  /// </summary>
  public string destinationFile(OdDbSectionSettings.SectionType nSecType) {
    string ret = TD_DbPINVOKE.OdDbSectionSettings_destinationFile(swigCPtr, (int)nSecType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a file name for one section type.
  /// </summary>
  public void setDestinationFile(OdDbSectionSettings.SectionType nSecType, string pszFileName) {
    TD_DbPINVOKE.OdDbSectionSettings_setDestinationFile(swigCPtr, (int)nSecType, pszFileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is read for one section type and one geometry value together.
  /// </summary>
  public bool visibility(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    bool ret = TD_DbPINVOKE.OdDbSectionSettings_visibility(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Setting visibility for one pair leaves other section types and geometries unchanged.
  /// </summary>
  public void setVisibility(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, bool bVisible) {
    TD_DbPINVOKE.OdDbSectionSettings_setVisibility(swigCPtr, (int)nSecType, (int)nGeometry, bVisible);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The OdCmColor wrapper is created with ownership true, so disposing it frees its native memory.
  /// </summary>
  public OdCmColor color(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbSectionSettings_color(swigCPtr, (int)nSecType, (int)nGeometry), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color is passed by its native pointer through OdCmColor.getCPtr.
  /// </summary>
  public void setColor(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, OdCmColor color) {
    TD_DbPINVOKE.OdDbSectionSettings_setColor(swigCPtr, (int)nSecType, (int)nGeometry, OdCmColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Layer is held per section type and geometry, like the other per-geometry properties below.
  /// </summary>
  public string layer(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    string ret = TD_DbPINVOKE.OdDbSectionSettings_layer(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a layer name for one section type and geometry pair.
  /// </summary>
  public void setLayer(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, string pszLayer) {
    TD_DbPINVOKE.OdDbSectionSettings_setLayer(swigCPtr, (int)nSecType, (int)nGeometry, pszLayer);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the line type name for the pair.
  /// </summary>
  public string linetype(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    string ret = TD_DbPINVOKE.OdDbSectionSettings_linetype(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a line type name for the pair.
  /// </summary>
  public void setLinetype(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, string pszLinetype) {
    TD_DbPINVOKE.OdDbSectionSettings_setLinetype(swigCPtr, (int)nSecType, (int)nGeometry, pszLinetype);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The scale is returned as the native double, with no conversion.
  /// </summary>
  public double linetypeScale(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    double ret = TD_DbPINVOKE.OdDbSectionSettings_linetypeScale(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fScale is passed unchanged, with no range check in this wrapper.
  /// </summary>
  public void setLinetypeScale(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, double fScale) {
    TD_DbPINVOKE.OdDbSectionSettings_setLinetypeScale(swigCPtr, (int)nSecType, (int)nGeometry, fScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the plot style name for the pair.
  /// </summary>
  public string plotStyleName(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    string ret = TD_DbPINVOKE.OdDbSectionSettings_plotStyleName(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a plot style name for the pair.
  /// </summary>
  public void setPlotStyleName(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, string pszPlotStyleName) {
    TD_DbPINVOKE.OdDbSectionSettings_setPlotStyleName(swigCPtr, (int)nSecType, (int)nGeometry, pszPlotStyleName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to LineWeight without validation.
  /// </summary>
  public LineWeight lineWeight(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    LineWeight ret = (LineWeight)TD_DbPINVOKE.OdDbSectionSettings_lineWeight(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The line weight enum is cast to int before the call.
  /// </summary>
  public void setLineWeight(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, LineWeight nLineWeight) {
    TD_DbPINVOKE.OdDbSectionSettings_setLineWeight(swigCPtr, (int)nSecType, (int)nGeometry, (int)nLineWeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Transparency is a plain int whose range is not checked here.
  /// </summary>
  public int faceTransparency(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    int ret = TD_DbPINVOKE.OdDbSectionSettings_faceTransparency(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nTransparency reaches native code unchanged.
  /// </summary>
  public void setFaceTransparency(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, int nTransparency) {
    TD_DbPINVOKE.OdDbSectionSettings_setFaceTransparency(swigCPtr, (int)nSecType, (int)nGeometry, nTransparency);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Edge transparency is stored separately from face transparency.
  /// </summary>
  public int edgeTransparency(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    int ret = TD_DbPINVOKE.OdDbSectionSettings_edgeTransparency(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nTransparency reaches native code unchanged.
  /// </summary>
  public void setEdgeTransparency(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, int nTransparency) {
    TD_DbPINVOKE.OdDbSectionSettings_setEdgeTransparency(swigCPtr, (int)nSecType, (int)nGeometry, nTransparency);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hatch visibility is a separate flag from the general visibility above.
  /// </summary>
  public bool hatchVisibility(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    bool ret = TD_DbPINVOKE.OdDbSectionSettings_hatchVisibility(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the hatch flag for one section type and geometry pair.
  /// </summary>
  public void setHatchVisibility(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, bool bVisible) {
    TD_DbPINVOKE.OdDbSectionSettings_setHatchVisibility(swigCPtr, (int)nSecType, (int)nGeometry, bVisible);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nPatternType is an out parameter that the native call sets directly; the name comes back
  /// through a buffer exchanged by reference.
  /// </summary>
  public void getHatchPattern(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, out OdDbHatch.HatchPatternType nPatternType, ref string pszPatternName) {
    // Copies the incoming name into unmanaged UTF-16 memory so native code receives a pointer it
    // can read or replace.
    IntPtr pszPatternNameBack = Marshal.StringToCoTaskMemUni(pszPatternName);
    // Remembers the allocated buffer so it can still be freed if native code replaces the pointer.
    IntPtr pszPatternNameOriginal = pszPatternNameBack;
    try {
      TD_DbPINVOKE.OdDbSectionSettings_getHatchPattern(swigCPtr, (int)nSecType, (int)nGeometry, out nPatternType, ref pszPatternNameBack);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // The managed string is updated only if native code replaced the pointer; otherwise
      // pszPatternName keeps its input value.
      if (pszPatternNameBack != pszPatternNameOriginal)
        pszPatternName = Marshal.PtrToStringUni(pszPatternNameBack);
      // Runs in finally, so the buffer allocated above is freed even when a pending native
      // exception is rethrown.
      Marshal.FreeCoTaskMem(pszPatternNameOriginal);
    }
  }

  /// <summary>
  /// Stores the pattern type and name together, with the enum cast to int.
  /// </summary>
  public void setHatchPattern(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, OdDbHatch.HatchPatternType nPatternType, string pszPatternName) {
    TD_DbPINVOKE.OdDbSectionSettings_setHatchPattern(swigCPtr, (int)nSecType, (int)nGeometry, (int)nPatternType, pszPatternName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The angle is returned as the native double, unconverted.
  /// </summary>
  public double hatchAngle(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    double ret = TD_DbPINVOKE.OdDbSectionSettings_hatchAngle(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fAngle is passed unchanged.
  /// </summary>
  public void setHatchAngle(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, double fAngle) {
    TD_DbPINVOKE.OdDbSectionSettings_setHatchAngle(swigCPtr, (int)nSecType, (int)nGeometry, fAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the hatch spacing for the pair.
  /// </summary>
  public double hatchSpacing(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    double ret = TD_DbPINVOKE.OdDbSectionSettings_hatchSpacing(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fSpacing is passed unchanged, with no range check here.
  /// </summary>
  public void setHatchSpacing(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, double fSpacing) {
    TD_DbPINVOKE.OdDbSectionSettings_setHatchSpacing(swigCPtr, (int)nSecType, (int)nGeometry, fSpacing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the hatch scale for the pair.
  /// </summary>
  public double hatchScale(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    double ret = TD_DbPINVOKE.OdDbSectionSettings_hatchScale(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// fScale is passed unchanged.
  /// </summary>
  public void setHatchScale(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, double fScale) {
    TD_DbPINVOKE.OdDbSectionSettings_setHatchScale(swigCPtr, (int)nSecType, (int)nGeometry, fScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the hidden-line flag for the pair.
  /// </summary>
  public bool hiddenLine(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    bool ret = TD_DbPINVOKE.OdDbSectionSettings_hiddenLine(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the hidden-line flag for the pair.
  /// </summary>
  public void setHiddenLine(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, bool bHiddenLine) {
    TD_DbPINVOKE.OdDbSectionSettings_setHiddenLine(swigCPtr, (int)nSecType, (int)nGeometry, bHiddenLine);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the division-lines flag for the pair.
  /// </summary>
  public bool divisionLines(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) {
    bool ret = TD_DbPINVOKE.OdDbSectionSettings_divisionLines(swigCPtr, (int)nSecType, (int)nGeometry);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the division-lines flag for the pair.
  /// </summary>
  public void setDivisionLines(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry, bool bShow) {
    TD_DbPINVOKE.OdDbSectionSettings_setDivisionLines(swigCPtr, (int)nSecType, (int)nGeometry, bShow);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class of any object, not only this
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSectionSettings_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to visibility with the same arguments, adding no behavior.
  /// </summary>
  public bool vb_visibility(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) { return visibility(nSecType, nGeometry); }

  /// <summary>
  /// Forwards to linetype.
  /// </summary>
  public string vb_linetype(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) { return linetype(nSecType, nGeometry); }

  /// <summary>
  /// Forwards to lineWeight.
  /// </summary>
  public LineWeight vb_lineWeight(OdDbSectionSettings.SectionType nSecType, OdDbSectionSettings.Geometry nGeometry) { return lineWeight(nSecType, nGeometry); }

  /// <summary>
  /// Forwards to the inherited drawableType; because this method is virtual, a subclass may
  /// override it.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
