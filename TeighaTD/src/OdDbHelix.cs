/*
 * Wraps a native helix entity as a managed subclass of the spline wrapper. Most members forward to
 * a TD_DbPINVOKE entry point, passing the native pointer held in swigCPtr. After each native call,
 * the wrapper checks for a pending SWIG exception and rethrows it, so native errors surface as
 * managed exceptions. The factories cast and createObject decide who owns the returned native
 * object: the current memory transaction if one exists, otherwise the caller. Dispose deletes the
 * native object only when this wrapper owns it. The vb_ methods forward to the ordinary accessors.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbHelix : OdDbSpline {
  /// <summary>
  /// Native pointer to the object viewed as a helix, used for every helix-specific call. HandleRef
  /// keeps this wrapper from being collected while a P/Invoke call is using the pointer. It is
  /// reset to a zero handle on Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by OdDbHelix_SWIGUpcast to its spline part,
  /// while swigCPtr keeps the unconverted pointer. cMemoryOwn is passed to the base, and Dispose
  /// later reads it as swigCMemOwn.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbHelix(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbHelix_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code is handed a null pointer instead of the
  /// call throwing NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbHelix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native delete runs only when the handle is non-zero and this wrapper owns the memory.
  /// Zeroing the handle afterwards makes a repeated Dispose skip the delete. base.Dispose runs on
  /// every call, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deleting, so the native object is deleted at most
          // once through this wrapper.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbHelix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
	}
  }

  /// <summary>
  /// With an active transaction, two wrappers are built over the same pointer. An owning one goes
  /// to the transaction, and a non-owning one is returned. Releasing is then left to the
  /// transaction, and disposing the returned wrapper does not delete the native object. With no
  /// transaction, the returned wrapper owns the pointer.
  /// </summary>
  public new static OdDbHelix cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction current = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbHelix_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbHelix ret = null;
    if(current != null) {
      current.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHelix), cPtr, true) as OdDbHelix);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHelix), cPtr, false) as OdDbHelix;
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHelix), cPtr, true) as OdDbHelix;
    // The pending-exception check runs after the wrappers are built, so a native failure is
    // reported only once wrapping has finished.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped with ownership false, so disposing the returned OdRxClass does
  /// not delete the native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbHelix_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this asks the native instance through swigCPtr for its own descriptor. The result
  /// is likewise non-owning.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbHelix_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned protocol object is wrapped without ownership. Its lifetime stays with the native
  /// side.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbHelix_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast: an owning wrapper for the current transaction and a
  /// non-owning one for the caller, or a single owning wrapper when no transaction is active.
  /// </summary>
  public new static OdDbHelix createObject() {
    Teigha.Core.MemoryTransaction current = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbHelix_createObject();
    OdDbHelix ret = null;
    if(current != null) {
      current.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHelix), cPtr, true) as OdDbHelix);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHelix), cPtr, false) as OdDbHelix;
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHelix), cPtr, true) as OdDbHelix;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values cross to native code as plain ints in constrain and setConstrain. The numbering 0, 1, 2
  /// has to stay aligned with the native enumeration.
  /// </summary>
  public new enum ConstrainType {
    kTurnHeight = 0,
    kTurns = 1,
    kHeight = 2
  }

  /// <summary>
  /// The native int status is cast directly to OdResult, with no check that it names a defined
  /// member.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbHelix_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbHelix_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbHelix_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbHelix_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The exploded entities are delivered through the native array behind entitySet. The return
  /// value only reports status.
  /// </summary>
  public override Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    int ret = TD_DbPINVOKE.OdDbHelix_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    int ret = TD_DbPINVOKE.OdDbHelix_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Takes no arguments and acts on the native object's current state, so any setters meant to
  /// affect it must be called first.
  /// </summary>
  public void createHelix() {
    TD_DbPINVOKE.OdDbHelix_createHelix(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d axisPoint() {
    // The point wrapper is created with ownership true, so it owns the native point value returned
    // by the call.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbHelix_axisPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two overloads map to separate native entry points. This one passes bMoveStartPoint
  /// explicitly.
  /// </summary>
  public void setAxisPoint(Teigha.Core.OdGePoint3d axisPoint, bool bMoveStartPoint) {
    TD_DbPINVOKE.OdDbHelix_setAxisPoint__SWIG_0(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(axisPoint), bMoveStartPoint);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Calls the flagless native overload, leaving the start-point behaviour to whatever that native
  /// entry point does.
  /// </summary>
  public void setAxisPoint(Teigha.Core.OdGePoint3d axisPoint) {
    TD_DbPINVOKE.OdDbHelix_setAxisPoint__SWIG_1(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(axisPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d startPoint() {
    // Like axisPoint, the returned point wrapper owns its native value.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbHelix_startPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStartPoint(Teigha.Core.OdGePoint3d startPoint) {
    TD_DbPINVOKE.OdDbHelix_setStartPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(startPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGeVector3d axisVector() {
    // The vector wrapper is created with ownership true, matching the point accessors.
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbHelix_axisVector(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAxisVector(Teigha.Core.OdGeVector3d axisVector) {
    TD_DbPINVOKE.OdDbHelix_setAxisVector(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(axisVector));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbHelix_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHeight(double dHeight) {
    TD_DbPINVOKE.OdDbHelix_setHeight(swigCPtr, dHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double baseRadius() {
    double ret = TD_DbPINVOKE.OdDbHelix_baseRadius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBaseRadius(double dRadius) {
    TD_DbPINVOKE.OdDbHelix_setBaseRadius(swigCPtr, dRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double topRadius() {
    double ret = TD_DbPINVOKE.OdDbHelix_topRadius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTopRadius(double dRadius) {
    TD_DbPINVOKE.OdDbHelix_setTopRadius(swigCPtr, dRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double turns() {
    double ret = TD_DbPINVOKE.OdDbHelix_turns(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTurns(double dTurns) {
    TD_DbPINVOKE.OdDbHelix_setTurns(swigCPtr, dTurns);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double turnHeight() {
    double ret = TD_DbPINVOKE.OdDbHelix_turnHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTurnHeight(double dTurnHeight) {
    TD_DbPINVOKE.OdDbHelix_setTurnHeight(swigCPtr, dTurnHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool twist() {
    bool ret = TD_DbPINVOKE.OdDbHelix_twist(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTwist(bool bTwist) {
    TD_DbPINVOKE.OdDbHelix_setTwist(swigCPtr, bTwist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A C# enum cast does not validate. An int outside 0..2 from native code becomes an unnamed
  /// ConstrainType value without raising an error.
  /// </summary>
  public OdDbHelix.ConstrainType constrain() {
    OdDbHelix.ConstrainType ret = (OdDbHelix.ConstrainType)TD_DbPINVOKE.OdDbHelix_constrain(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConstrain(OdDbHelix.ConstrainType constrain) {
    // The enum is sent as its underlying int, so kTurns reaches native code as 1.
    TD_DbPINVOKE.OdDbHelix_setConstrain(swigCPtr, (int)constrain);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double turnSlope() {
    double ret = TD_DbPINVOKE.OdDbHelix_turnSlope(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double totalLength() {
    double ret = TD_DbPINVOKE.OdDbHelix_totalLength(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pClsid is passed through unchanged as a raw pointer. The caller supplies the memory it refers
  /// to.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbHelix_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returns the native status cast to OdResult. Any change to the curve happens on the native
  /// object, with no managed state updated here.
  /// </summary>
  public override Teigha.Core.OdResult reverseCurve() {
    int ret = TD_DbPINVOKE.OdDbHelix_reverseCurve(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Static and given a raw pointer rather than swigCPtr, so it can query a native object before
  /// any wrapper exists for it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbHelix_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ methods are declared new, so which version runs depends on the static type of the
  /// reference. This one returns the inherited spline type through type().
  /// </summary>
  public new OdDbSpline.SplineType vb_type()
  {
    return this.type();
  }

  /// <summary>
  /// Passes the status straight to gripStatus and returns nothing.
  /// </summary>
  public new void vb_gripStatus(Teigha.Core.GripStat status)
  {
    this.gripStatus(status);
  }

  public new Visibility vb_visibility()
  {
    return this.visibility();
  }

  /// <summary>
  /// Calls height() declared here, which reads the helix height through P/Invoke.
  /// </summary>
  public new double vb_height()
  {
    return this.height();
  }

  public new string vb_material()
  {
    return this.material();
  }

  /// <summary>
  /// Declared new virtual, this starts a fresh virtual slot. Subclasses can override this version
  /// without affecting the base one.
  /// </summary>
  public new virtual CollisionType vb_collisionType()
  {
    return this.collisionType();
  }

  public new string vb_linetype()
  {
    return this.linetype();
  }

  public new Teigha.Core.LineWeight vb_lineWeight()
  {
    return this.lineWeight();
  }

  /// <summary>
  /// Also new virtual. Overrides below this class bind to this declaration rather than to any base
  /// vb_drawableType.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
  {
    return this.drawableType();
  }

}

}
