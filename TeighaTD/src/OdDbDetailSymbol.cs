/*
 * Wraps a native detail-symbol object behind a managed class: each method passes the stored native
 * handle to a matching TD_DbPINVOKE entry point, converts the returned value, and then rethrows
 * any error the native side left pending. The constructor keeps this class's own pointer and gives
 * the base class an upcast pointer to the same object, so inherited and local calls reach one
 * native instance. The factory methods cast and createObject choose how ownership is split
 * depending on whether a MemoryManager transaction is active. Dispose frees the native object only
 * when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbDetailSymbol : OdDbViewSymbol {
  /// <summary>
  /// Native pointer as seen by this class; it can differ from the base class's pointer, which comes
  /// from the upcast call in the constructor. Dispose sets it to zero, after which calls pass a
  /// null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  readonly object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDetailSymbol(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDetailSymbol_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base already received the upcast form of cPtr, so this keeps the underived pointer that
    // this class's own native calls expect.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDetailSymbol obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the managed call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance so two concurrent Dispose calls cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose skips the
          // delete even though the handle test happens first.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDetailSymbol(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always called, even when the handle was already zero, so the base class can release its
      // own upcast pointer.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Same ownership split as createObject: the native result of the cast is wrapped, and pObj is
  /// passed through its own getCPtr.
  /// </summary>
  public static OdDbDetailSymbol cast(Core.OdRxObject pObj) {
    Core.MemoryTransaction mgdTransaction = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppPtr = TD_DbPINVOKE.OdDbDetailSymbol_cast(Core.OdRxObject.getCPtr(pObj));
    OdDbDetailSymbol retMgdObj = null;
    if (mgdTransaction != null) {
      // With a transaction active, the wrapper built with true goes to the transaction, and the
      // caller gets a second wrapper built with false. Disposing the caller's copy then leaves the
      // native object alone, because Dispose deletes only when the ownership flag is set.
      mgdTransaction.AddObject(
              (OdDbDetailSymbol)Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailSymbol), retCppPtr, true));
      retMgdObj = (OdDbDetailSymbol)Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailSymbol), retCppPtr, false);
    }
    else {
      // With no transaction, the single returned wrapper is built with true, and the caller is
      // responsible for disposing it.
      retMgdObj = (OdDbDetailSymbol)Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailSymbol), retCppPtr, true);
    }
    // The pending-exception check comes after the wrappers are built, so if it throws, an active
    // transaction has already registered the new object.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retMgdObj;
  }

  /// <summary>
  /// Static and declared new, so it hides the base class's desc and returns the descriptor for this
  /// type rather than for the runtime type; isA gives the runtime class of an instance.
  /// </summary>
  public new static Core.OdRxClass desc() {
    // The descriptor wrapper is built with false, so disposing it does not delete the native class
    // object.
    Core.OdRxClass ret = (Core.OdRxClass)Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxClass), TD_DbPINVOKE.OdDbDetailSymbol_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Core.OdRxClass isA() {
    Core.OdRxClass ret = (Core.OdRxClass)Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxClass), TD_DbPINVOKE.OdDbDetailSymbol_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Core.OdRxObject queryX(Core.OdRxClass protocolClass) {
    // The looked-up object is wrapped as a plain OdRxObject with false, so the caller gets a
    // non-owning view and must cast it to the expected protocol type.
    Core.OdRxObject ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxObject), TD_DbPINVOKE.OdDbDetailSymbol_queryX(swigCPtr, Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it; see cast for how an active transaction changes which
  /// wrapper owns it.
  /// </summary>
  public new static OdDbDetailSymbol createObject() {
    Core.MemoryTransaction mgdTransaction = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppPtr = TD_DbPINVOKE.OdDbDetailSymbol_createObject();
    OdDbDetailSymbol retMgdObj = null;
    if (mgdTransaction != null) {
      mgdTransaction.AddObject(
              (OdDbDetailSymbol)Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailSymbol), retCppPtr, true));
      retMgdObj = (OdDbDetailSymbol)Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailSymbol), retCppPtr, false);
    }
    else {
      retMgdObj = (OdDbDetailSymbol)Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDetailSymbol), retCppPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retMgdObj;
  }

  /// <summary>
  /// Values are sent to native code as their int values through setBoundaryType, so the numbers
  /// must stay 0, 1 and 2 to match the native side.
  /// </summary>
  public enum BoundaryType {
    kCircularBoundary = 0,
    kRectangularBoundary = 1,
    kCustomBoundary = 2
  }

  public BoundaryType boundaryType() {
    // The native int is cast straight to the enum; a number outside 0 to 2 would yield an unnamed
    // enum value rather than an error.
    BoundaryType ret = (BoundaryType)TD_DbPINVOKE.OdDbDetailSymbol_boundaryType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed as an int to isOverriddenProperty, so the numeric values carry meaning on the native
  /// side.
  /// </summary>
  public enum OverriddenProperty {
    kNone = 0,
    kModelEdge = 1,
    kIdentifierPosition = 2
  }

  public OdDbDetailViewStyle.ModelEdge modelEdgeType() {
    OdDbDetailViewStyle.ModelEdge ret = (OdDbDetailViewStyle.ModelEdge)TD_DbPINVOKE.OdDbDetailSymbol_modelEdgeType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isOverriddenProperty(OverriddenProperty property) {
    bool ret = TD_DbPINVOKE.OdDbDetailSymbol_isOverriddenProperty(swigCPtr, (int)property);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool displayIdentifier() {
    bool ret = TD_DbPINVOKE.OdDbDetailSymbol_displayIdentifier(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdGePoint3d origin() {
    // The point wrapper is built with true, whereas boundarySize and modelEdgeDirection build
    // theirs with false.
    Core.OdGePoint3d ret = new Core.OdGePoint3d(TD_DbPINVOKE.OdDbDetailSymbol_origin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdGeVector3d direction() {
    Core.OdGeVector3d ret = new Core.OdGeVector3d(TD_DbPINVOKE.OdDbDetailSymbol_direction(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdGeVector2d boundarySize() {
    // Built with the flag false, unlike origin() and direction(), which pass true.
    Core.OdGeVector2d ret = new Core.OdGeVector2d(TD_DbPINVOKE.OdDbDetailSymbol_boundarySize(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdGePoint3d modelEdgeOrigin() {
    Core.OdGePoint3d ret = new Core.OdGePoint3d(TD_DbPINVOKE.OdDbDetailSymbol_modelEdgeOrigin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double owningViewScale() {
    double ret = TD_DbPINVOKE.OdDbDetailSymbol_owningViewScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double detailViewScale() {
    double ret = TD_DbPINVOKE.OdDbDetailSymbol_detailViewScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdGeVector3d modelEdgeDirection() {
    Core.OdGeVector3d ret = new Core.OdGeVector3d(TD_DbPINVOKE.OdDbDetailSymbol_modelEdgeDirection(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's extents object is handed over by its native pointer, and the returned status code
  /// is the only outcome this method reports.
  /// </summary>
  public Core.OdResult modelEdgeBorderExtents(Core.OdGeExtents3d extents) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_modelEdgeBorderExtents(swigCPtr, Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdGePoint3d identifierPosition() {
    Core.OdGePoint3d ret = new Core.OdGePoint3d(TD_DbPINVOKE.OdDbDetailSymbol_identifierPosition(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Along with resetIdentifierPosition and setIdentifierPosition, this reports success or failure
  /// through the OdResult status, not through an exception.
  /// </summary>
  public Core.OdResult initializeIdentifierPositionAt(Core.OdGePoint3d pt) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_initializeIdentifierPositionAt(swigCPtr, Core.OdGePoint3d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult resetIdentifierPosition() {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_resetIdentifierPosition(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setIdentifierPosition(Core.OdGePoint3d pt) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setIdentifierPosition(swigCPtr, Core.OdGePoint3d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setDetailViewScale(double viewScale) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setDetailViewScale(swigCPtr, viewScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setOwningViewScale(double viewScale) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setOwningViewScale(swigCPtr, viewScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setBoundaryType(BoundaryType bndType) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setBoundaryType(swigCPtr, (int)bndType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setModelEdgeType(OdDbDetailViewStyle.ModelEdge modelEdgeType) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setModelEdgeType(swigCPtr, (int)modelEdgeType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setModelEdgeOrigin(Core.OdGePoint3d pt) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setModelEdgeOrigin(swigCPtr, Core.OdGePoint3d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setModelEdgeDirection(Core.OdGeVector3d dir) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setModelEdgeDirection(swigCPtr, Core.OdGeVector3d.getCPtr(dir));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setDisplayIdentifier(bool displayIdentifier) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setDisplayIdentifier(swigCPtr, displayIdentifier);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setOrigin(Core.OdGePoint3d pt) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setOrigin(swigCPtr, Core.OdGePoint3d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Core.OdResult setBoundarySize(Core.OdGeVector2d size) {
    // Only the raw IntPtr is passed here, not the HandleRef, so nothing else keeps size reachable
    // during the native call.
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setBoundarySize(swigCPtr, Core.OdGeVector2d.getCPtr(size).Handle);
    // Keeps size alive until the native call has returned; otherwise the garbage collector could
    // finalize it and free the memory that the raw pointer refers to.
    GC.KeepAlive(size);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The whole array is passed by its native pointer; this method does no check on the number or
  /// order of the points.
  /// </summary>
  public Core.OdResult setPickPoints(Core.OdGePoint3dArray pickPoints) {
    Core.OdResult ret = (Core.OdResult)TD_DbPINVOKE.OdDbDetailSymbol_setPickPoints(swigCPtr, Core.OdGePoint3dArray.getCPtr(pickPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can report the native class name of an
  /// object before any wrapper of the right type exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDetailSymbol_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ methods forward to same-named methods, several of them inherited, such as gripStatus,
  /// visibility, material and linetype, and add no behavior of their own.
  /// </summary>
  public BoundaryType vb_boundaryType() {
    return boundaryType();
  }

  public void vb_gripStatus(Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public Core.OdGePoint3d vb_identifierPosition() {
    return identifierPosition();
  }

  public Core.OdGeVector3d vb_direction() {
    return direction();
  }

  public string vb_material() {
    return material();
  }

  public Core.OdGePoint3d vb_origin() {
    return origin();
  }

  /// <summary>
  /// Unlike most of the forwarders, this one and vb_drawableType are virtual, so a subclass can
  /// replace them without changing the underlying method.
  /// </summary>
  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public virtual Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}
}
