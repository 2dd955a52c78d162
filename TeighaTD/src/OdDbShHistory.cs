/*
 * Wraps a native solid-history object so managed code can drive it. Every method passes the stored
 * native handle to a matching TD_DbPINVOKE function and hands back its result, converting integer
 * codes to OdResult or OdDb3dSolid.GeomType. The methods cover DWG and DXF filing, drawing, the
 * show and record history flags, building primitives, lofts, revolves and sweeps, boolean
 * operations, fillets, chamfers, and per-subentity color or material. Wrappers come from cast or
 * createObject, which decide ownership by whether a memory transaction is current, and Dispose
 * frees the native object only when the wrapper owns it. After each native call, a pending native
 * error is rethrown as a managed exception before any result is returned.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbShHistory : OdDbObject {
  /// <summary>
  /// Native pointer for this class, held in a HandleRef tied to this wrapper so the wrapper is not
  /// collected while a native call that receives it is still running; Dispose resets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbShHistory obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // this method throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbShHistory(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShHistory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    // Locking the wrapper keeps two concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so a repeated Dispose cannot free the same
          // native object twice; a wrapper that does not own the object only drops its handle.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShHistory(swigCPtr);
        }
        // Zeroing the handle makes a later Dispose skip this block, and later method calls pass a
        // null pointer to native code.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base is disposed in every case, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

    public static OdDbShHistory cast(Teigha.Core.OdRxObject pObj) {
      // The current memory transaction, if any, decides which wrapper is marked as owner of the
      // native object.
      Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // The native cast receives the handle of pObj, which is a zero handle when pObj is null.
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbShHistory_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbShHistory ret = null;
      // With a transaction, two wrappers are made over the same pointer: the one passed to
      // AddObject has the ownership flag set and the returned one does not, so only one is marked
      // as owner and the caller's Dispose does not delete the object. Without a transaction, the
      // returned wrapper is the owner.
      if (trans != null) {
        trans.AddObject((OdDbShHistory)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistory), cPtr, true));
        ret = (OdDbShHistory)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistory), cPtr, false);
      }
      else
        ret = (OdDbShHistory)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistory), cPtr, true);
    // Native failures are recorded as a pending exception rather than thrown across the native
    // boundary; checking here rethrows it as a managed exception before ret reaches the caller.
    // Every method below repeats this check.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with the ownership flag unset, so disposing it leaves the
    // native descriptor in place.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShHistory_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Same as desc, but reports the class of the native object behind this wrapper, again without
    // taking ownership.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShHistory_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The extension object for protocolClass is wrapped without ownership, passing on whatever
    // pointer the native call returns.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShHistory_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base createObject so the result is typed as this class; ownership follows the same
  /// transaction rule as cast.
  /// </summary>
  public new static OdDbShHistory createObject() {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbShHistory_createObject();
    OdDbShHistory ret = null;
    if (trans != null) {
      trans.AddObject((OdDbShHistory)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistory), cPtr, true));
      ret = (OdDbShHistory)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistory), cPtr, false);
    }
    else
      ret = (OdDbShHistory)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistory), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status comes back as an int and is cast to OdResult unchanged.
    int ret = TD_DbPINVOKE.OdDbShHistory_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Writing has no status result, so failures can reach the caller only through the
    // pending-exception check.
    TD_DbPINVOKE.OdDbShHistory_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShHistory_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShHistory_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    // The bool from the native draw call is returned as is once no native error is pending.
    bool ret = TD_DbPINVOKE.OdDbShHistory_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setShowHistory(bool bShowhistory) {
    // Pairs with showHistory; the native status of the change is returned as OdResult.
    int ret = TD_DbPINVOKE.OdDbShHistory_setShowHistory(swigCPtr, bShowhistory);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual bool showHistory() {
    bool ret = TD_DbPINVOKE.OdDbShHistory_showHistory(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int numNodes() {
    int ret = TD_DbPINVOKE.OdDbShHistory_numNodes(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setRecordHistory(bool bRecordHistory) {
    // Pairs with recordHistory, which reads back the flag this sets.
    int ret = TD_DbPINVOKE.OdDbShHistory_setRecordHistory(swigCPtr, bRecordHistory);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual bool recordHistory() {
    bool ret = TD_DbPINVOKE.OdDbShHistory_recordHistory(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearHistory() {
    // Has no status; only a pending native error is reported, as an exception.
    TD_DbPINVOKE.OdDbShHistory_clearHistory(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult purgeGraph() {
    int ret = TD_DbPINVOKE.OdDbShHistory_purgeGraph(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult getGraph(OdDbObjectId arg0) {
    // arg0 is handed over as its native handle; a null id becomes a zero handle through getCPtr.
    int ret = TD_DbPINVOKE.OdDbShHistory_getGraph(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createBox(double dXLen, double dYLen, double dZLen) {
    // The three lengths go to native code unchanged; no range checks happen on the managed side,
    // so zero or negative sizes are judged only by the native result.
    int ret = TD_DbPINVOKE.OdDbShHistory_createBox(swigCPtr, dXLen, dYLen, dZLen);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createFrustum(double dHeight, double dXRadius, double dYRadius, double dTopXRadius) {
    int ret = TD_DbPINVOKE.OdDbShHistory_createFrustum(swigCPtr, dHeight, dXRadius, dYRadius, dTopXRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createSphere(double dRadius) {
    int ret = TD_DbPINVOKE.OdDbShHistory_createSphere(swigCPtr, dRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createTorus(double dMajorRadius, double dMinorRadius) {
    int ret = TD_DbPINVOKE.OdDbShHistory_createTorus(swigCPtr, dMajorRadius, dMinorRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createWedge(double dXLen, double dYLen, double dZLen) {
    int ret = TD_DbPINVOKE.OdDbShHistory_createWedge(swigCPtr, dXLen, dYLen, dZLen);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createPyramid(double dHeight, int iSides, double dRadius, double dTopRadius) {
    // iSides is passed as a plain int alongside the height and radii, with no managed check on the
    // side count, so any rejection shows up only in the returned OdResult.
    int ret = TD_DbPINVOKE.OdDbShHistory_createPyramid(swigCPtr, dHeight, iSides, dRadius, dTopRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult setSubentColor(Teigha.Core.OdDbSubentId subentId, OdCmColor color) {
    // Both the subentity id and the color go by native handle; the result reports whether the
    // native side accepted the change.
    int ret = TD_DbPINVOKE.OdDbShHistory_setSubentColor(swigCPtr, Teigha.Core.OdDbSubentId.getCPtr(subentId), OdCmColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult setSubentMaterial(Teigha.Core.OdDbSubentId subentId, OdDbObjectId matId) {
    int ret = TD_DbPINVOKE.OdDbShHistory_setSubentMaterial(swigCPtr, Teigha.Core.OdDbSubentId.getCPtr(subentId), OdDbObjectId.getCPtr(matId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createLoftedSolid(OdDbEntityPtrArray crossSections, OdDbEntityPtrArray guideCurves, OdDbEntity pPathCurve, OdDbLoftOptions loftOpt) {
    // Each argument is reduced to its native handle, so a null path curve or options object
    // arrives as a zero pointer.
    int ret = TD_DbPINVOKE.OdDbShHistory_createLoftedSolid(swigCPtr, OdDbEntityPtrArray.getCPtr(crossSections), OdDbEntityPtrArray.getCPtr(guideCurves), OdDbEntity.getCPtr(pPathCurve), OdDbLoftOptions.getCPtr(loftOpt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createRevolvedSolid(OdDbEntity pRevolveCurve, Teigha.Core.OdGePoint3d axisPoint, Teigha.Core.OdGeVector3d axisDir, double dAngleOfRevolution, double dStartAngle, OdDbRevolveOptions revolveOpt) {
    // Point, direction and options travel by handle, while both angles are passed as plain
    // doubles, unchanged.
    int ret = TD_DbPINVOKE.OdDbShHistory_createRevolvedSolid(swigCPtr, OdDbEntity.getCPtr(pRevolveCurve), Teigha.Core.OdGePoint3d.getCPtr(axisPoint), Teigha.Core.OdGeVector3d.getCPtr(axisDir), dAngleOfRevolution, dStartAngle, OdDbRevolveOptions.getCPtr(revolveOpt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createSweptSolid(OdDbEntity pSweepCurve, OdDbEntity pPathCurve, Teigha.Core.OdGeVector3d directionVector, OdDbSweepOptions sweepOpt) {
    int ret = TD_DbPINVOKE.OdDbShHistory_createSweptSolid(swigCPtr, OdDbEntity.getCPtr(pSweepCurve), OdDbEntity.getCPtr(pPathCurve), Teigha.Core.OdGeVector3d.getCPtr(directionVector), OdDbSweepOptions.getCPtr(sweepOpt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult booleanOper(OdDbShHistory pSecondEll, Teigha.Core.BoolOperType operation) {
    // The second object goes by its handle, with null giving a zero handle, and the operation enum
    // is cast to its int value for the native call.
    int ret = TD_DbPINVOKE.OdDbShHistory_booleanOper(swigCPtr, OdDbShHistory.getCPtr(pSecondEll), (int)operation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult postInDatabase(OdDbObjectId objId, OdDbDatabase pDatabase) {
    int ret = TD_DbPINVOKE.OdDbShHistory_postInDatabase(swigCPtr, OdDbObjectId.getCPtr(objId), OdDbDatabase.getCPtr(pDatabase));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xform) {
    // The matrix goes by handle; the result shows whether the native side applied the transform.
    int ret = TD_DbPINVOKE.OdDbShHistory_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xform));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult filletEdges(OdDbSubentIdArray edgeSubentIds, Teigha.Core.OdGeDoubleArray radius, Teigha.Core.OdGeDoubleArray startSetback, Teigha.Core.OdGeDoubleArray endSetback) {
    // The edge ids and the three double arrays are passed as separate native handles without any
    // length check on the managed side.
    int ret = TD_DbPINVOKE.OdDbShHistory_filletEdges(swigCPtr, OdDbSubentIdArray.getCPtr(edgeSubentIds), Teigha.Core.OdGeDoubleArray.getCPtr(radius), Teigha.Core.OdGeDoubleArray.getCPtr(startSetback), Teigha.Core.OdGeDoubleArray.getCPtr(endSetback));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult chamferEdges(OdDbSubentIdArray edgeSubentIds, Teigha.Core.OdDbSubentId baseFaceSubentId, double baseDist, double otherDist) {
    // The base face and both distances are passed along with the edge ids; the distances go
    // unchanged.
    int ret = TD_DbPINVOKE.OdDbShHistory_chamferEdges(swigCPtr, OdDbSubentIdArray.getCPtr(edgeSubentIds), Teigha.Core.OdDbSubentId.getCPtr(baseFaceSubentId), baseDist, otherDist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual OdDb3dSolid.GeomType determineGeomType(SWIGTYPE_p_p_OdDb3dSolidGeomParams params_, OdDb3dSolid.GeomType requiredType) {
    // The required type goes to native code as an int, and the int it returns is cast back to
    // OdDb3dSolid.GeomType; params_ is passed as a pointer-to-pointer handle.
    int ret = TD_DbPINVOKE.OdDbShHistory_determineGeomType(swigCPtr, SWIGTYPE_p_p_OdDb3dSolidGeomParams.getCPtr(params_), (int)requiredType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDb3dSolid.GeomType)ret;
  }

  protected new static string getRealClassName(System.IntPtr ptr) {
    // This method is static and takes a raw pointer rather than a wrapper, so no instance of this
    // class is needed to ask for the native class name.
    string ret = TD_DbPINVOKE.OdDbShHistory_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType under a name that hides the base member of the same
  /// name.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return this.drawableType(); }
  
  private object locker = new object();
}

}
