/*
 * Wraps a native view-initialization parameter object so managed code can build up a set of
 * drawing-view settings and copy them onto view, detail and section symbols. The public
 * constructor allocates the native object through TD_DbPINVOKE and marks it as owned. Each getter
 * and setter forwards to one native entry point, then checks whether the native side recorded an
 * exception and rethrows it in managed code. Dispose or the finalizer frees the native object once
 * and then leaves a zero handle.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

/// <summary>
/// Managed handle to one native parameter object. Every member except getCPtr and Dispose passes
/// swigCPtr to native code, so none of them should be called after Dispose has zeroed the handle.
/// </summary>
public class OdDbViewInitParams : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. It is IntPtr.Zero once Dispose(bool) has run.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object itself. When it is false, the object
  /// belongs to other code and Dispose only drops the pointer.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
	
  /// <summary>
  /// Wraps an existing native pointer without allocating. cMemoryOwn decides whether Dispose will
  /// delete it, so pass true only for a pointer that nothing else frees.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewInitParams(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a null wrapper as a native null pointer: a null obj gives a HandleRef
  /// holding IntPtr.Zero instead of throwing.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbViewInitParams obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path. It passes false, although Dispose(bool) does the same work for both values.
  /// </summary>
  ~OdDbViewInitParams() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize runs after the native object is freed, so the finalizer will not repeat the
  /// release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this), so concurrent Dispose calls and the finalizer cannot both reach the
  /// native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed or was never set, and then nothing
      // happens, so repeated Dispose calls are harmless.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so this wrapper never attempts that
          // delete a second time.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewInitParams(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose a no-op.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native parameter object and takes ownership of it with true, so disposing this
  /// wrapper frees it.
  /// </summary>
  public OdDbViewInitParams() : this(TD_DbPINVOKE.new_OdDbViewInitParams(), true) {
    // Native calls cannot throw across the interop boundary, so an error is stored as pending and
    // rethrown here. This pattern follows every native call in the class.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// Copies the parameters held here onto the given view symbol. The three apply methods differ
    /// only in the symbol type they accept.
    /// </summary>
    public void applyToViewSymbol(OdDbViewSymbol symbol) {
      TD_DbPINVOKE.OdDbViewInitParams_applyToViewSymbol(swigCPtr, OdDbViewSymbol.getCPtr(symbol));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void applyToDetailSymbol(OdDbDetailSymbol symbol) {
      TD_DbPINVOKE.OdDbViewInitParams_applyToDetailSymbol(swigCPtr, OdDbDetailSymbol.getCPtr(symbol));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void applyToSectionSymbol(OdDbSectionSymbol symbol) {
      TD_DbPINVOKE.OdDbViewInitParams_applyToSectionSymbol(swigCPtr, OdDbSectionSymbol.getCPtr(symbol));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native side returns a plain int, which is cast to the enum.
    /// </summary>
    public OdDbViewRep.ViewOrientType viewOrientType() {
      int ret = TD_DbPINVOKE.OdDbViewInitParams_viewOrientType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      // Casting an int to a C# enum does no range check, so a native value with no matching member
      // still comes back as an unnamed enum value.
      return (OdDbViewRep.ViewOrientType)ret;
    }

    public void setViewOrientType(OdDbViewRep.ViewOrientType type) {
      TD_DbPINVOKE.OdDbViewInitParams_setViewOrientType(swigCPtr, (int)type);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Wraps the returned native point with ownership true, so the caller's OdGePoint3d controls
    /// that native memory.
    /// </summary>
    public Teigha.Core.OdGePoint3d center() {
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewInitParams_center(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setCenter(Teigha.Core.OdGePoint3d pt) {
      TD_DbPINVOKE.OdDbViewInitParams_setCenter(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Plain numeric scale. The OdDbObjectId overloads below handle the scale given by object id.
    /// </summary>
    public double scale() {
      double ret = TD_DbPINVOKE.OdDbViewInitParams_scale(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Calls the first native overload of setScale, which takes only the number.
    /// </summary>
    public void setScale(double scale) {
      TD_DbPINVOKE.OdDbViewInitParams_setScale__SWIG_0(swigCPtr, scale);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbObjectId scaleId() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewInitParams_scaleId(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setScaleId(OdDbObjectId scaleId) {
      TD_DbPINVOKE.OdDbViewInitParams_setScaleId(swigCPtr, OdDbObjectId.getCPtr(scaleId));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Sets the scale id and the numeric scale in a single native call through the second overload,
    /// instead of calling setScaleId and setScale one after the other.
    /// </summary>
    public void setScale(OdDbObjectId scaleId, double scale) {
      TD_DbPINVOKE.OdDbViewInitParams_setScale__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(scaleId), scale);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The inherit flags below are stored and read back as plain booleans. Nothing on the managed
    /// side checks them against the parent id.
    /// </summary>
    public bool inheritScale() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_inheritScale(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setInheritScale(bool inherit) {
      TD_DbPINVOKE.OdDbViewInitParams_setInheritScale(swigCPtr, inherit);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool inheritStyle() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_inheritStyle(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setInheritStyle(bool inherit) {
      TD_DbPINVOKE.OdDbViewInitParams_setInheritStyle(swigCPtr, inherit);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool inheritSection() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_inheritSection(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setInheritSection(bool inherit) {
      TD_DbPINVOKE.OdDbViewInitParams_setInheritSection(swigCPtr, inherit);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool showInterferenceEdges() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_showInterferenceEdges(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setShowInterferenceEdges(bool visibility) {
      TD_DbPINVOKE.OdDbViewInitParams_setShowInterferenceEdges(swigCPtr, visibility);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool showTangentEdges() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_showTangentEdges(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setShowTangentEdges(bool visibility) {
      TD_DbPINVOKE.OdDbViewInitParams_setShowTangentEdges(swigCPtr, visibility);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool tangentEdgesForeshortened() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_tangentEdgesForeshortened(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setTangentEdgesForeshortened(bool foreshortened) {
      TD_DbPINVOKE.OdDbViewInitParams_setTangentEdgesForeshortened(swigCPtr, foreshortened);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool labelVisibility() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_labelVisibility(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setLabelVisibility(bool visibility) {
      TD_DbPINVOKE.OdDbViewInitParams_setLabelVisibility(swigCPtr, visibility);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool sectionMethodAligned() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_sectionMethodAligned(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setSectionMethodAligned(bool bMethodAligned) {
      TD_DbPINVOKE.OdDbViewInitParams_setSectionMethodAligned(swigCPtr, bMethodAligned);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGePoint3d target() {
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewInitParams_target(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This setter passes the raw IntPtr from getCPtr(target).Handle, not the HandleRef used by the
    /// other setters.
    /// </summary>
    public void setTarget(Teigha.Core.OdGePoint3d target) {
      TD_DbPINVOKE.OdDbViewInitParams_setTarget(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(target).Handle);
      // A raw IntPtr does not keep the wrapper reachable. Without KeepAlive the GC could finalize
      // target and free its native point while the native call still uses it.
      global::System.GC.KeepAlive(target);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGePoint3d eye() {
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewInitParams_eye(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the HandleRef itself, which keeps eye alive for the duration of the call, so no
    /// KeepAlive is needed here.
    /// </summary>
    public void setEye(Teigha.Core.OdGePoint3d eye) {
      TD_DbPINVOKE.OdDbViewInitParams_setEye(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(eye));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGeVector3d upVec() {
      // Unlike center, eye and target, the returned vector is wrapped with ownership false, so it
      // does not take over the native memory the way those copies do.
      Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbViewInitParams_upVec(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setUpVec(Teigha.Core.OdGeVector3d up) {
      TD_DbPINVOKE.OdDbViewInitParams_setUpVec(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(up));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// viewType, viewStyleType and the other enum accessors below cross the boundary as int in both
    /// directions, with the same unchecked cast.
    /// </summary>
    public OdDbViewRep.ViewType viewType() {
      int ret = TD_DbPINVOKE.OdDbViewInitParams_viewType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbViewRep.ViewType)ret;
    }

    public void setViewType(OdDbViewRep.ViewType type) {
      TD_DbPINVOKE.OdDbViewInitParams_setViewType(swigCPtr, (int)type);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbViewRep.ViewStyleType viewStyleType() {
      int ret = TD_DbPINVOKE.OdDbViewInitParams_viewStyleType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbViewRep.ViewStyleType)ret;
    }

    public void setViewStyleType(OdDbViewRep.ViewStyleType type) {
      TD_DbPINVOKE.OdDbViewInitParams_setViewStyleType(swigCPtr, (int)type);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isShaded() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_isShaded(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setIsShaded(bool value) {
      TD_DbPINVOKE.OdDbViewInitParams_setIsShaded(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native string is converted to a managed string by the interop layer. No extra processing
    /// happens here.
    /// </summary>
    public string labelIdentifier() {
      string ret = TD_DbPINVOKE.OdDbViewInitParams_labelIdentifier(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The identifier is handed to native code unchanged. This wrapper does no length or null check
    /// of its own.
    /// </summary>
    public void setLabelIdentifier(string identifier) {
      TD_DbPINVOKE.OdDbViewInitParams_setLabelIdentifier(swigCPtr, identifier);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbObjectIdArray selSetEntities() {
      // Wrapped with ownership false, as with upVec, so the returned array wrapper does not take
      // over the native id array.
      OdDbObjectIdArray ret = new OdDbObjectIdArray(TD_DbPINVOKE.OdDbViewInitParams_selSetEntities(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sends the managed id array's native pointer. A null array becomes a native null pointer
    /// through getCPtr.
    /// </summary>
    public void setSelSetEntities(OdDbObjectIdArray selectedIds) {
      TD_DbPINVOKE.OdDbViewInitParams_setSelSetEntities(swigCPtr, OdDbObjectIdArray.getCPtr(selectedIds));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns an owned copy of the parent view id, wrapped with true in the same way as scaleId.
    /// </summary>
    public OdDbObjectId parentViewRepId() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewInitParams_parentViewRepId(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setParentViewRepId(OdDbObjectId idParent) {
      TD_DbPINVOKE.OdDbViewInitParams_setParentViewRepId(swigCPtr, OdDbObjectId.getCPtr(idParent));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The boundary-type setting is expressed in detail-symbol terms, but it is held here alongside
    /// the settings for the other symbol types.
    /// </summary>
    public OdDbDetailSymbol.BoundaryType boundaryType() {
      int ret = TD_DbPINVOKE.OdDbViewInitParams_boundaryType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbDetailSymbol.BoundaryType)ret;
    }

    public void setBoundaryType(OdDbDetailSymbol.BoundaryType type) {
      TD_DbPINVOKE.OdDbViewInitParams_setBoundaryType(swigCPtr, (int)type);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The model-edge setting uses the detail view style's enum and travels as an int, like the
    /// other enum settings.
    /// </summary>
    public OdDbDetailViewStyle.ModelEdge detailViewModelEdgeType() {
      int ret = TD_DbPINVOKE.OdDbViewInitParams_detailViewModelEdgeType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbDetailViewStyle.ModelEdge)ret;
    }

    public void setDetailViewModelEdgeType(OdDbDetailViewStyle.ModelEdge type) {
      TD_DbPINVOKE.OdDbViewInitParams_setDetailViewModelEdgeType(swigCPtr, (int)type);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Reads the current section constraint. isConstrainToLastSegment below offers a separate
    /// boolean query on the same state.
    /// </summary>
    public OdDbViewRepSectionDefinition.ESectionConstrainTo constrainTo() {
      int ret = TD_DbPINVOKE.OdDbViewInitParams_constrainTo(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbViewRepSectionDefinition.ESectionConstrainTo)ret;
    }

    public bool isConstrainToLastSegment() {
      bool ret = TD_DbPINVOKE.OdDbViewInitParams_isConstrainToLastSegment(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Sets the constraint directly from an enum value. The two parameterless setters below pick a
    /// first or last segment without the caller naming an enum value.
    /// </summary>
    public void setConstrainTo(OdDbViewRepSectionDefinition.ESectionConstrainTo constrain) {
      TD_DbPINVOKE.OdDbViewInitParams_setConstrainTo(swigCPtr, (int)constrain);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes no argument, and the native side decides what state to store. Afterwards, read
    /// constrainTo or isConstrainToLastSegment rather than assuming the result.
    /// </summary>
    public void setConstrainToFirstSegment() {
      TD_DbPINVOKE.OdDbViewInitParams_setConstrainToFirstSegment(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Counterpart of setConstrainToFirstSegment. Its effect can be checked through
    /// isConstrainToLastSegment.
    /// </summary>
    public void setConstrainToLastSegment() {
      TD_DbPINVOKE.OdDbViewInitParams_setConstrainToLastSegment(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
}
}
