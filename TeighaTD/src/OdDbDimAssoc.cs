/*
 * Exposes a native dimension-association object to .NET. Each public member passes this object's
 * native pointer to a matching TD_DbPINVOKE function and turns the result into a managed wrapper,
 * enum or OdResult. After each native call, TD_DbPINVOKE.SWIGPendingException is checked, and any
 * exception the native side queued is rethrown, so failures reach .NET callers as exceptions.
 * Methods that return new wrappers work with MemoryManager: when a MemoryTransaction is active,
 * the transaction holds the owning wrapper and the caller gets a non-owning one. Point references
 * are addressed by slot index, and AssocFlags holds one bit for each of the four slots.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbDimAssoc : OdDbObject {
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static System.Runtime.InteropServices.HandleRef getCPtr(OdDbDimAssoc obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Native pointer typed as this class; kept apart from the base class's pointer, which the
  /// constructor receives already upcast.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Number of point-reference slots; every PointType value lies in 0 to kMaxPointRefs - 1, that is
  /// 0 to 3.
  /// </summary>
  public const int kMaxPointRefs = 4;
  private object locker = new object();

  /// <summary>
  /// One bit per slot, so kFirstPointRef | kThirdPointRef equals 0x5; assocFlag() hands back such a
  /// mask as a plain int.
  /// </summary>
  [Flags]
  public enum AssocFlags {
    kFirstPointRef  = 0x1,
    kSecondPointRef = 0x2,
    kThirdPointRef  = 0x4,
    kFourthPointRef = 0x8
  }

  /// <summary>
  /// Many names share a value (kXline1Point, kOriginPoint, kXline1Start, kChordPoint and
  /// kLeaderPoint are all 0), so ToString or Enum.GetName on a value may return any name with that
  /// number; compare by value, not by name.
  /// </summary>
  public enum PointType {
    kXline1Point     = 0,
    kXline2Point     = 1,
    kOriginPoint     = 0,
    kDefiningPoint   = 1,
    kXline1Start     = 0,
    kXline1End       = 1,
    kXline2Start     = 2,
    kXline2End       = 3,
    kVertexPoint     = 2,
    kChordPoint      = 0,
    kCenterPoint     = 1,
    kFarChordPoint   = 1,
    kOverrideCenterPoint = 2,
    kAngLineStart        = 2,
    kJogPoint        = 3,
    kAngLineEnd      = 3,
    kLeaderPoint     = 0
  }

  /// <summary>
  /// Values are 0, 1 and 2 in declaration order; rotatedDimType casts the native int straight to
  /// this type, so an out-of-range native value becomes an unnamed enum value rather than an error.
  /// </summary>
  public enum RotatedDimType {
    kUnknown,
    kParallel,
    kPerpendicular
  }

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; the base constructor gets the
  /// pointer converted to its own type while swigCPtr keeps the original.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDimAssoc(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDimAssoc_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle zeroed afterwards, so a
  /// second Dispose finds a zero handle and deletes nothing; the base class then releases its own
  /// view of the same object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDimAssoc(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbDimAssoc cast(OdRxObject pObj) {
    // A null transaction means no MemoryManager scope is active on this thread's manager.
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbDimAssoc_cast(OdRxObject.getCPtr(pObj));
    OdDbDimAssoc retClass = null;
    // Two wrappers are built over the same pointer: the owning one goes to the transaction, which
    // disposes it when the transaction ends, and the caller gets a non-owning one that never
    // deletes the object itself.
    if(mtr != null) {
      mtr.AddObject((IDisposable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimAssoc), tmpRet, true));
      retClass = (OdDbDimAssoc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimAssoc), tmpRet, false);
    } else 
      retClass = (OdDbDimAssoc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimAssoc), tmpRet, true);
    // Checked only after wrapping, so a native failure still throws even though wrappers over the
    // returned pointer were already created.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retClass;
  }

  public static OdRxClass desc() {
    // Built with ownership false: the class descriptor stays with the native side, and disposing
    // the returned wrapper does not delete it; isA and queryX do the same.
    OdRxClass retObj = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDimAssoc_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public override OdRxClass isA() {
    OdRxClass retObj = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDimAssoc_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDimAssoc_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Same ownership split as cast: the new native object is owned by the active transaction if
  /// there is one, otherwise by the returned wrapper.
  /// </summary>
  public static OdDbDimAssoc createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbDimAssoc_createObject();
    OdDbDimAssoc retClass = null;
    if(mtr != null) {
      mtr.AddObject((IDisposable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimAssoc), tmpRet, true));
      retClass = (OdDbDimAssoc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimAssoc), tmpRet, false);
    } else 
      retClass = (OdDbDimAssoc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimAssoc), tmpRet, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retClass;
  }

  /// <summary>
  /// Reading reports status through the returned OdResult; the output counterparts return nothing
  /// and signal failure only through a pending exception.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbDimAssoc_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDimAssoc_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId dimObjId() {
    // The argument true makes the returned OdDbObjectId own its native copy of the id, freed when
    // that wrapper is disposed.
    OdDbObjectId retObj = new OdDbObjectId(TD_DbPINVOKE.OdDbDimAssoc_dimObjId(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public void setDimObjId(OdDbObjectId dimId) {
    TD_DbPINVOKE.OdDbDimAssoc_setDimObjId(swigCPtr, OdDbObjectId.getCPtr(dimId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Whole AssocFlags mask as an int; the overload taking an index tests a single slot and returns
  /// a bool.
  /// </summary>
  public int assocFlag() {
    int retObj = TD_DbPINVOKE.OdDbDimAssoc_assocFlag__SWIG_0(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public bool assocFlag(int pointIndex) {
    bool retObj = TD_DbPINVOKE.OdDbDimAssoc_assocFlag__SWIG_1(swigCPtr, pointIndex);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Replaces the whole mask, e.g. 0x3 marks the first two slots; the two-argument overload changes
  /// one slot and leaves the others.
  /// </summary>
  public void setAssocFlag(int assocFlag) {
    TD_DbPINVOKE.OdDbDimAssoc_setAssocFlag__SWIG_0(swigCPtr, assocFlag);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setAssocFlag(int pointIndex, bool flagValue) {
    TD_DbPINVOKE.OdDbDimAssoc_setAssocFlag__SWIG_1(swigCPtr, pointIndex, flagValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the point reference held in slot pointIndex, with the same transaction-based ownership
  /// as createObject.
  /// </summary>
  public OdDbOsnapPointRef pointRef(int pointIndex) {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbDimAssoc_pointRef(swigCPtr, pointIndex);
    OdDbOsnapPointRef retClass = null;
    if(mtr != null) {
      mtr.AddObject((IDisposable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOsnapPointRef), tmpRet, true));
      retClass = (OdDbOsnapPointRef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOsnapPointRef), tmpRet, false);
    } else 
      retClass = (OdDbOsnapPointRef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbOsnapPointRef), tmpRet, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retClass;
  }

  /// <summary>
  /// A null pOsnapPointRef reaches the native side as a null pointer through getCPtr.
  /// </summary>
  public void setPointRef(int pointIndex, OdDbOsnapPointRef pOsnapPointRef) {
    TD_DbPINVOKE.OdDbDimAssoc_setPointRef(swigCPtr, pointIndex, OdDbOsnapPointRef.getCPtr(pOsnapPointRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbDimAssoc.RotatedDimType rotatedDimType() {
    OdDbDimAssoc.RotatedDimType retObj = (OdDbDimAssoc.RotatedDimType)TD_DbPINVOKE.OdDbDimAssoc_rotatedDimType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public void setRotatedDimType(OdDbDimAssoc.RotatedDimType dimType) {
    // Sent as its underlying int, 0 to 2, the reverse of the cast in rotatedDimType.
    TD_DbPINVOKE.OdDbDimAssoc_setRotatedDimType(swigCPtr, (int)dimType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addToPointRefReactor() {
    TD_DbPINVOKE.OdDbDimAssoc_addToPointRefReactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload without isAdd calls a separate native entry point, so any default for isAdd is
  /// applied there; updateDimension, removeAssociativity and post overloads follow the same
  /// pattern.
  /// </summary>
  public void addToDimensionReactor(bool isAdd) {
    TD_DbPINVOKE.OdDbDimAssoc_addToDimensionReactor__SWIG_0(swigCPtr, isAdd);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addToDimensionReactor() {
    TD_DbPINVOKE.OdDbDimAssoc_addToDimensionReactor__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the slot as a plain int, so a PointType value must be cast to int first.
  /// </summary>
  public OdResult removePointRef(int ptType) {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_removePointRef(swigCPtr, ptType);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public OdResult updateDimension(bool update, bool skipReactors) {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_updateDimension__SWIG_0(swigCPtr, update, skipReactors);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public OdResult updateDimension(bool update) {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_updateDimension__SWIG_1(swigCPtr, update);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public OdResult updateDimension() {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_updateDimension__SWIG_2(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public void removeAssociativity(bool force) {
    TD_DbPINVOKE.OdDbDimAssoc_removeAssociativity__SWIG_0(swigCPtr, force);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAssociativity() {
    TD_DbPINVOKE.OdDbDimAssoc_removeAssociativity__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTransSpatial() {
    bool retObj = TD_DbPINVOKE.OdDbDimAssoc_isTransSpatial(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public void setTransSpatial(bool value) {
    TD_DbPINVOKE.OdDbDimAssoc_setTransSpatial(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult post(OdDbObjectId dimId, OdDbObjectId dimAssocId, bool isActive) {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_post__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(dimId), OdDbObjectId.getCPtr(dimAssocId), isActive);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public OdResult post(OdDbObjectId dimId, OdDbObjectId dimAssocId) {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_post__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(dimId), OdDbObjectId.getCPtr(dimAssocId));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// The array is passed by its native pointer rather than returned; check the OdResult before
  /// relying on its contents.
  /// </summary>
  public OdResult getDimAssocGeomIds(OdDbObjectIdArray geomIds) {
    OdResult retObj = (OdResult)TD_DbPINVOKE.OdDbDimAssoc_getDimAssocGeomIds(swigCPtr, OdDbObjectIdArray.getCPtr(geomIds));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public bool isAllGeomErased() {
    bool retObj = TD_DbPINVOKE.OdDbDimAssoc_isAllGeomErased(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// This and the following overrides forward notification calls about pObj to the native
  /// implementation and add no managed logic.
  /// </summary>
  public override void modifiedGraphics(OdDbObject pObj) {
    TD_DbPINVOKE.OdDbDimAssoc_modifiedGraphics(swigCPtr, OdDbObject.getCPtr(pObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void copied(OdDbObject pObj, OdDbObject pNewObj) {
    TD_DbPINVOKE.OdDbDimAssoc_copied(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pNewObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void erased(OdDbObject pObj, bool erasing) {
    TD_DbPINVOKE.OdDbDimAssoc_erased__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObj), erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void erased(OdDbObject pObj) {
    TD_DbPINVOKE.OdDbDimAssoc_erased__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void openedForModify(OdDbObject pObject) {
    TD_DbPINVOKE.OdDbDimAssoc_openedForModify(swigCPtr, OdDbObject.getCPtr(pObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, it asks the native side for the class name of the object
  /// behind ptr without needing a wrapper; new hides the base version for this type.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string retObj = TD_DbPINVOKE.OdDbDimAssoc_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Returns exactly what rotatedDimType() returns.
  /// </summary>
  public OdDbDimAssoc.RotatedDimType vb_rotatedDimType() {
    return rotatedDimType();
  }

  /// <summary>
  /// Returns drawableType() unchanged; virtual, so derived wrappers may replace it.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
 return drawableType(); 
}
}
}
