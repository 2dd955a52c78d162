/*
 * Wraps a native drawing-view object for .NET. Each instance keeps a HandleRef to the native
 * object, and each method passes that handle to a matching TD_DbPINVOKE entry point, then rethrows
 * any exception the native side left in SWIGPendingException. The factory methods (cast,
 * createObject, both createViewRep overloads) wrap the returned pointer the same way. When a
 * MemoryTransaction is current, an owning wrapper goes to the transaction and the caller gets a
 * non-owning one; otherwise the caller owns it. Dispose deletes the native object only while this
 * wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {

/// <summary>
/// Derives from OdDbObject, so the base class holds its own upcast handle and the swigCMemOwn flag
/// that Dispose here reads and clears.
/// </summary>
public class OdDbViewRep : OdDbObject {
  /// <summary>
  /// Native pointer typed as the view object, passed to every native call below; Dispose sets it
  /// back to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer converted by OdDbViewRep_SWIGUpcast, while this class keeps
  /// the raw cPtr. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbViewRep(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRep_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRep obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the native
  /// delete. base.Dispose runs on every call, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a repeated Dispose finds swigCMemOwn false and
        // deletes nothing twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRep(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native branch entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the resulting pointer. Ownership
  /// follows the transaction rule traced below.
  /// </summary>
  public static OdDbViewRep cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRep_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewRep ret = null;
    // With a transaction, two wrappers share one pointer: the owning one is handed to mt, and the
    // caller gets the non-owning one. The native object then lives until the transaction releases
    // it, not until the caller disposes. Without a transaction, the single wrapper owns it.
    if (mt != null)
    {
        mt.AddObject(ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, true));
        // Overwrites ret, so the owning wrapper from the line above is reachable only through the
        // transaction.
        ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, false);
    } else
        ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, true);
    // The pending-exception check comes after wrapping. In the transaction case, a wrapper is
    // already registered with mt when the exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor, wrapped without ownership (false), so disposing the result never
  /// deletes the native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRep_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this native object, as a non-owning wrapper like desc.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRep_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Native protocol lookup for protocolClass. The result is wrapped as a plain OdRxObject without
  /// ownership, so callers cast it themselves.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewRep_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and applies the same transaction ownership rule as cast.
  /// </summary>
  public static OdDbViewRep createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRep_createObject();
    OdDbViewRep ret = null;
    if (mt != null)
    {
        mt.AddObject(ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, true));
        ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, false);
    } else
        ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum. A value with no named member still yields that
  /// number without error, so switch statements need a default branch.
  /// </summary>
  public ViewType viewType() {
    ViewType ret = (ViewType)TD_DbPINVOKE.OdDbViewRep_viewType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same unchecked int-to-enum conversion as viewType. ViewOrientType runs from 0 to 21 by
  /// declaration order.
  /// </summary>
  public ViewOrientType viewOrientType() {
    ViewOrientType ret = (ViewOrientType)TD_DbPINVOKE.OdDbViewRep_viewOrientType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum goes over as its int value, so the member order in ViewType fixes what native
  /// receives.
  /// </summary>
  public void setViewType(OdDbViewRep.ViewType type) {
    TD_DbPINVOKE.OdDbViewRep_setViewType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setViewOrientType(OdDbViewRep.ViewOrientType type) {
    TD_DbPINVOKE.OdDbViewRep_setViewOrientType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// mat is passed by its native pointer, so the native call works on the caller's own matrix
  /// object, not a copy. The OdResult is the native status code returned unchanged.
  /// </summary>
  public Teigha.Core.OdResult sketchModelSpaceToViewModelSpaceXform(Teigha.Core.OdGeMatrix3d mat) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRep_sketchModelSpaceToViewModelSpaceXform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(mat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same calling pattern as the previous transform: caller's matrix by pointer, native status
  /// returned.
  /// </summary>
  public Teigha.Core.OdResult sketchModelSpaceToModelSpaceXform(Teigha.Core.OdGeMatrix3d mat) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRep_sketchModelSpaceToModelSpaceXform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(mat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern, for the sketch-model-space to paper-space transform.
  /// </summary>
  public Teigha.Core.OdResult sketchModelSpaceToPaperSpaceXform(Teigha.Core.OdGeMatrix3d mat) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRep_sketchModelSpaceToPaperSpaceXform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(mat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern, starting from view model space.
  /// </summary>
  public Teigha.Core.OdResult viewModelSpaceToModelSpaceXform(Teigha.Core.OdGeMatrix3d mat) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRep_viewModelSpaceToModelSpaceXform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(mat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern, from view model space to paper space.
  /// </summary>
  public Teigha.Core.OdResult viewModelSpaceToPaperSpaceXform(Teigha.Core.OdGeMatrix3d mat) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRep_viewModelSpaceToPaperSpaceXform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(mat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned id is wrapped with ownership true, so the managed OdDbObjectId owns its native
  /// storage. Every id getter below follows this rule.
  /// </summary>
  public OdDbObjectId selSetObjId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_selSetObjId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the id by native pointer; a null id becomes a zero pointer through getCPtr.
  /// </summary>
  public void setSelSetObjId(OdDbObjectId id) {
    TD_DbPINVOKE.OdDbViewRep_setSelSetObjId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only a setter exists here; this class exposes no matching getter for the model-space source
  /// id.
  /// </summary>
  public void setModelSpaceSourceId(OdDbObjectId id) {
    TD_DbPINVOKE.OdDbViewRep_setModelSpaceSourceId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPartialMSView() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_isPartialMSView(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as an unsigned int straight from native; no range is checked on this side.
  /// </summary>
  public uint viewIndex() {
    uint ret = TD_DbPINVOKE.OdDbViewRep_viewIndex(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 64-bit value is passed through unchanged; the paired getter returns it the same way.
  /// </summary>
  public void setInventorDrawingViewId(ulong invDVid) {
    TD_DbPINVOKE.OdDbViewRep_setInventorDrawingViewId(swigCPtr, invDVid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public ulong inventorDrawingViewId() {
    ulong ret = TD_DbPINVOKE.OdDbViewRep_inventorDrawingViewId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId layoutId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_layoutId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero native pointer becomes null rather than a wrapper. The wrapper does not own the
  /// pointer, so disposing it never deletes the native data. forWrite is forwarded as given.
  /// </summary>
  public SWIGTYPE_p_OdDbViewRepLogical logical(bool forWrite) {
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRep_logical__SWIG_0(swigCPtr, forWrite);
    SWIGTYPE_p_OdDbViewRepLogical ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OdDbViewRepLogical(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without the forWrite flag, calling a separate native entry point; it has the same
  /// null-on-zero and non-owning behavior.
  /// </summary>
  public SWIGTYPE_p_OdDbViewRepLogical logical() {
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRep_logical__SWIG_1(swigCPtr);
    SWIGTYPE_p_OdDbViewRepLogical ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OdDbViewRepLogical(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership, so the sketch manager is not deleted when the returned wrapper is
  /// disposed.
  /// </summary>
  public OdRxSketchManager getSketchManager() {
    OdRxSketchManager ret = (OdRxSketchManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchManager), TD_DbPINVOKE.OdDbViewRep_getSketchManager__SWIG_0(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId viewBlockReference() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_viewBlockReference(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId entityBackupBlockRef() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_entityBackupBlockRef(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId viewBorderId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_viewBorderId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId viewportId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_viewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId shadedImageViewportId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_shadedImageViewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// index is passed through unchecked, so the native side handles out-of-range values.
  /// </summary>
  public OdDbObjectId cutDefinitionId(uint index) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_cutDefinitionId__SWIG_0(swigCPtr, index), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload with no index, calling a separate native entry point.
  /// </summary>
  public OdDbObjectId cutDefinitionId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_cutDefinitionId__SWIG_1(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId orientationId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_orientationId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unchecked cast into SourceType, which has values 0 to 3.
  /// </summary>
  public SourceType sourceType() {
    SourceType ret = (SourceType)TD_DbPINVOKE.OdDbViewRep_sourceType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled by the P/Invoke layer; this method adds no null handling of its own.
  /// </summary>
  public string label() {
    string ret = TD_DbPINVOKE.OdDbViewRep_label(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool labelVisibility() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_labelVisibility(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLabelVisibility(bool vis) {
    TD_DbPINVOKE.OdDbViewRep_setLabelVisibility(swigCPtr, vis);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double scale() {
    double ret = TD_DbPINVOKE.OdDbViewRep_scale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isShaded() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_isShaded(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result type is the resolution enum declared on OdDbViewRepStandard, not an enum of this
  /// class.
  /// </summary>
  public OdDbViewRepStandard.DpiResolutionType shadeResolution() {
    OdDbViewRepStandard.DpiResolutionType ret = (OdDbViewRepStandard.DpiResolutionType)TD_DbPINVOKE.OdDbViewRep_shadeResolution(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ViewStyleType viewStyleType() {
    ViewStyleType ret = (ViewStyleType)TD_DbPINVOKE.OdDbViewRep_viewStyleType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the enum as int; ViewStyleType starts at 1, so the two named values go over as 1 and 2.
  /// </summary>
  public void setViewStyleType(OdDbViewRep.ViewStyleType vst) {
    TD_DbPINVOKE.OdDbViewRep_setViewStyleType(swigCPtr, (int)vst);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool tangentEdgeVisibility() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_tangentEdgeVisibility(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTangentEdgeVisibility(bool val) {
    TD_DbPINVOKE.OdDbViewRep_setTangentEdgeVisibility(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool foreshortened() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_foreshortened(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setForeshortened(bool val) {
    TD_DbPINVOKE.OdDbViewRep_setForeshortened(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool interferenceEdgesVisibility() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_interferenceEdgesVisibility(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInterferenceEdgesVisibility(bool val) {
    TD_DbPINVOKE.OdDbViewRep_setInterferenceEdgesVisibility(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool inheritViewStyle() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_inheritViewStyle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInheritViewStyle(bool value) {
    TD_DbPINVOKE.OdDbViewRep_setInheritViewStyle(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsShaded(bool doIt) {
    TD_DbPINVOKE.OdDbViewRep_setIsShaded(swigCPtr, doIt);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// target is passed as a raw IntPtr rather than a HandleRef. GC.KeepAlive(target) keeps its
  /// wrapper from being finalized, and the native point freed, while the call runs. The arguments
  /// go to native in the order eye, target, up.
  /// </summary>
  public void camera(Teigha.Core.OdGePoint3d eye, Teigha.Core.OdGePoint3d target, Teigha.Core.OdGeVector3d upVector) {
    TD_DbPINVOKE.OdDbViewRep_camera(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(eye), Teigha.Core.OdGePoint3d.getCPtr(target).Handle, Teigha.Core.OdGeVector3d.getCPtr(upVector));
    GC.KeepAlive(target);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameter order here is target, eye, up, unlike camera's eye, target, up, so swapping
  /// points is easy when copying calls between them. target again goes as a raw handle kept alive
  /// by GC.KeepAlive.
  /// </summary>
  public void setCamera(Teigha.Core.OdGePoint3d target, Teigha.Core.OdGePoint3d eye, Teigha.Core.OdGeVector3d up) {
    TD_DbPINVOKE.OdDbViewRep_setCamera(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(target).Handle, Teigha.Core.OdGePoint3d.getCPtr(eye), Teigha.Core.OdGeVector3d.getCPtr(up));
    GC.KeepAlive(target);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double rotationAngle() {
    double ret = TD_DbPINVOKE.OdDbViewRep_rotationAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around a native 2D point.
  /// </summary>
  public Teigha.Core.OdGePoint2d viewBasePoint() {
    Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbViewRep_viewBasePoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper around a native 3D point.
  /// </summary>
  public Teigha.Core.OdGePoint3d center() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewRep_center(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// scale is sent as given; success or failure arrives only as the returned OdResult.
  /// </summary>
  public Teigha.Core.OdResult updateViewportScale(double scale) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRep_updateViewportScale(swigCPtr, scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isScaleFromParent() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_isScaleFromParent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScaleFromParent(bool fromParent) {
    TD_DbPINVOKE.OdDbViewRep_setScaleFromParent(swigCPtr, fromParent);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool inheritSection() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_inheritSection(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInheritSection(bool inherit) {
    TD_DbPINVOKE.OdDbViewRep_setInheritSection(swigCPtr, inherit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId lookUpSectionSymbol() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRep_lookUpSectionSymbol(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a view in db from params_ and viewSymbol, with the same transaction ownership rule as
  /// cast and createObject.
  /// </summary>
  public static OdDbViewRep createViewRep(OdDbDatabase db, OdDbViewInitParams params_, OdDbViewSymbol viewSymbol) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRep_createViewRep__SWIG_0(OdDbDatabase.getCPtr(db), OdDbViewInitParams.getCPtr(params_), OdDbViewSymbol.getCPtr(viewSymbol));
    OdDbViewRep ret = null;
    if (mt != null)
    {
        mt.AddObject(ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, true));
        ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, false);
    } else
        ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without a view symbol, calling a separate native entry point; ownership is handled
  /// the same way.
  /// </summary>
  public static OdDbViewRep createViewRep(OdDbDatabase db, OdDbViewInitParams params_) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRep_createViewRep__SWIG_1(OdDbDatabase.getCPtr(db), OdDbViewInitParams.getCPtr(params_));
    OdDbViewRep ret = null;
    if (mt != null)
    {
        mt.AddObject(ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, true));
        ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, false);
    } else
        ret = (OdDbViewRep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRep), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-on-zero, non-owning wrapping as logical.
  /// </summary>
  public SWIGTYPE_p_OdDbViewRepBodyManager bodyManager() {
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRep_bodyManager__SWIG_0(swigCPtr);
    SWIGTYPE_p_OdDbViewRepBodyManager ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OdDbViewRepBodyManager(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clearBodyManager() {
    TD_DbPINVOKE.OdDbViewRep_clearBodyManager(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flag is read from native each call; nothing is cached here.
  /// </summary>
  public bool bodyOverridesLoaded() {
    bool ret = TD_DbPINVOKE.OdDbViewRep_bodyOverridesLoaded(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native status; a caller can check bodyOverridesLoaded afterwards.
  /// </summary>
  public Teigha.Core.OdResult loadBodyOverrides() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRep_loadBodyOverrides(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base subClose and forwards to this class's native entry point.
  /// </summary>
  public override void subClose() {
    TD_DbPINVOKE.OdDbViewRep_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and working on a raw pointer instead of swigCPtr, so no wrapper instance is needed to
  /// query the native class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRep_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member just forwards to the plain method of the same meaning.
  /// </summary>
  public SourceType vb_sourceType() { return sourceType(); }

  public ViewStyleType vb_viewStyleType() { return viewStyleType(); }

  public ViewType vb_viewType() { return viewType(); }

  public double vb_rotationAngle() { return rotationAngle(); }
  /// <summary>
  /// Virtual, unlike the other vb_ members; it returns the base drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

  /// <summary>
  /// Implicit values 0 to 3 in declaration order.
  /// </summary>
  public enum SourceType {
    kSourceNotDefined,
    kInventorSource,
    kFusionSource,
    kModelSpaceSource
  }

  /// <summary>
  /// Values come from declaration position: kFront is 0, kSWIsometric 9, the kUnk members 10 to 19,
  /// kCustom 20 and kCurrent 21. Inserting or reordering members changes what setViewOrientType
  /// sends to native.
  /// </summary>
  public enum ViewOrientType {
    kFront,
    kTop,
    kRight,
    kBack,
    kBottom,
    kLeft,
    kNEIsometric,
    kNWIsometric,
    kSEIsometric,
    kSWIsometric,
    kUnk10ViewOrientation,
    kUnk11ViewOrientation,
    kUnk12ViewOrientation,
    kUnk13ViewOrientation,
    kUnk14ViewOrientation,
    kUnk15ViewOrientation,
    kUnk16ViewOrientation,
    kUnk17ViewOrientation,
    kUnk18ViewOrientation,
    kUnk19ViewOrientation,
    kCustom,
    kCurrent
  }

  /// <summary>
  /// Starts at 1, so default(ViewStyleType), which is 0, matches no named member.
  /// </summary>
  public enum ViewStyleType {
    kVisibleAndHiddenLines = 1,
    kVisibleLinesOnly
  }

  /// <summary>
  /// Implicit values 0 to 4; setViewType sends these numbers to native.
  /// </summary>
  public enum ViewType {
    kBase,
    kAuxiliary,
    kDetail,
    kSection,
    kProjected
  }

}

}
