/*
 * Wraps a native constraint-creation object behind a handle and forwards each request to a native
 * routine through TD_DbPINVOKE. Every instance method follows one path: it turns its arguments
 * into native handles with their getCPtr helpers, passes them with swigCPtr to the entry point of
 * matching name, rethrows any exception left in SWIGPendingException, and casts the returned int
 * to Teigha.Core.OdResult. The only state is the native handle and the ownership flag. Dispose or
 * the finalizer deletes the native object once, if this wrapper owns it, and then clears the
 * handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native object can be released at a chosen point rather than
/// whenever the finalizer runs.
/// </summary>
public class DwgConstraintCreation : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until a
  /// platform-invoke call that receives it returns, so the finalizer cannot delete the native
  /// object in the middle of a call. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on disposal. Dispose clears it before the
  /// delete, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  /// <summary>
  /// Wraps an existing native pointer without allocating anything. Pass cMemoryOwn as true only
  /// when this wrapper should delete the object. With false, Dispose just forgets the pointer, and
  /// the object's lifetime stays with whoever created it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public DwgConstraintCreation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to a zero handle, so the native
  /// side receives a null pointer instead of a NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(DwgConstraintCreation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers that were never disposed. It passes false, but Dispose(bool) does
  /// not branch on that flag, so an owned native object is deleted on this path too.
  /// </summary>
  ~DwgConstraintCreation() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release. SuppressFinalize afterwards stops the finalizer from repeating the
  /// work. A second Dispose call finds a zero handle and does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    // Locks on the instance so that a Dispose racing with the finalizer or with another Dispose
    // cannot delete the native object twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed or was built around a null pointer, so
      // there is nothing to release.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later pass through this block can
          // reach delete_DwgConstraintCreation again for the same object.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_DwgConstraintCreation(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned. After Dispose, every method
        // below forwards IntPtr.Zero as the native instance.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// First of the two-entity, two-point methods; the methods up to createConcentricConstraint share
  /// this exact shape. A failure code comes back only as an OdResult value. An exception is thrown
  /// only when the native side registered a pending one, so the caller has to check the returned
  /// code.
  /// </summary>
  public virtual Teigha.Core.OdResult createParallelConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createParallelConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2));
    // Checked immediately after the native call, so an error raised inside native code surfaces
    // here, on the calling thread, before ret is used.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The enum cast does not validate anything. A native value that matches no OdResult member
    // passes through as that raw number.
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createPerpendicularConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createPerpendicularConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createTangentConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createTangentConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// First of two overloads. This one forwards bTwoVertices explicitly to entry __SWIG_0. The
  /// overload below calls __SWIG_1 with no flag at all, so its behaviour is whatever that native
  /// overload does without it.
  /// </summary>
  public virtual Teigha.Core.OdResult createSymmetricConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, OdDbObjectId entSymId, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2, Teigha.Core.OdGePoint3d ptEntSym, bool bTwoVertices) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createSymmetricConstraint__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), OdDbObjectId.getCPtr(entSymId), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2), Teigha.Core.OdGePoint3d.getCPtr(ptEntSym), bTwoVertices);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createSymmetricConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, OdDbObjectId entSymId, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2, Teigha.Core.OdGePoint3d ptEntSym) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createSymmetricConstraint__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), OdDbObjectId.getCPtr(entSymId), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2), Teigha.Core.OdGePoint3d.getCPtr(ptEntSym));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createEqualConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createEqualConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Same overload scheme as createSymmetricConstraint. bPointToCurve goes to __SWIG_0, and the
  /// shorter overload below calls __SWIG_1 without it.
  /// </summary>
  public virtual Teigha.Core.OdResult createCoincidentConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2, bool bPointToCurve) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createCoincidentConstraint__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2), bPointToCurve);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createCoincidentConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createCoincidentConstraint__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createCollinearConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createCollinearConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createConcentricConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createConcentricConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// bFixEntireObj is passed only by this overload. The single-point overload below reaches a
  /// separate native entry, __SWIG_1.
  /// </summary>
  public virtual Teigha.Core.OdResult createFixConstraint(OdDbDatabase pDatabase, OdDbObjectId entId, Teigha.Core.OdGePoint3d ptEnt, bool bFixEntireObj) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createFixConstraint__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId), Teigha.Core.OdGePoint3d.getCPtr(ptEnt), bFixEntireObj);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createFixConstraint(OdDbDatabase pDatabase, OdDbObjectId entId, Teigha.Core.OdGePoint3d ptEnt) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createFixConstraint__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId), Teigha.Core.OdGePoint3d.getCPtr(ptEnt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Overloaded by the number of entities: one id and point here, two of each below. bVertical is
  /// forwarded unchanged by both.
  /// </summary>
  public virtual Teigha.Core.OdResult createHorizontalOrVerticalConstraint(OdDbDatabase pDatabase, OdDbObjectId entId, Teigha.Core.OdGePoint3d ptEnt, bool bVertical) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createHorizontalOrVerticalConstraint__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId), Teigha.Core.OdGePoint3d.getCPtr(ptEnt), bVertical);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createHorizontalOrVerticalConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d ptEnt1, Teigha.Core.OdGePoint3d ptEnt2, bool bVertical) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createHorizontalOrVerticalConstraint__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(ptEnt1), Teigha.Core.OdGePoint3d.getCPtr(ptEnt2), bVertical);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Dimensional variants add dimPos and varDimId to the two-entity pattern. Both are converted
  /// with getCPtr like the other arguments and passed last, in declaration order.
  /// </summary>
  public virtual Teigha.Core.OdResult createAlignedDimConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d entPt1, Teigha.Core.OdGePoint3d entPt2, Teigha.Core.OdGePoint3d dimPos, OdDbObjectId varDimId) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createAlignedDimConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(entPt1), Teigha.Core.OdGePoint3d.getCPtr(entPt2), Teigha.Core.OdGePoint3d.getCPtr(dimPos), OdDbObjectId.getCPtr(varDimId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// bVertical sits between dimPos and varDimId because arguments bind to the native entry by
  /// position. Reordering these parameters here alone would hand values to the wrong native
  /// arguments.
  /// </summary>
  public virtual Teigha.Core.OdResult createHorizontalOrVerticalDimConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d entPt1, Teigha.Core.OdGePoint3d entPt2, Teigha.Core.OdGePoint3d dimPos, bool bVertical, OdDbObjectId varDimId) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createHorizontalOrVerticalDimConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(entPt1), Teigha.Core.OdGePoint3d.getCPtr(entPt2), Teigha.Core.OdGePoint3d.getCPtr(dimPos), bVertical, OdDbObjectId.getCPtr(varDimId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Same argument list as createAlignedDimConstraint. Only the native entry point differs.
  /// </summary>
  public virtual Teigha.Core.OdResult create2LineAngularDimConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, Teigha.Core.OdGePoint3d entPt1, Teigha.Core.OdGePoint3d entPt2, Teigha.Core.OdGePoint3d dimPos, OdDbObjectId varDimId) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_create2LineAngularDimConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), Teigha.Core.OdGePoint3d.getCPtr(entPt1), Teigha.Core.OdGePoint3d.getCPtr(entPt2), Teigha.Core.OdGePoint3d.getCPtr(dimPos), OdDbObjectId.getCPtr(varDimId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The longest call in the class: three ids, three entity points and dimPos, then varDimId. All
  /// are turned into handles and forwarded in the order they are declared.
  /// </summary>
  public virtual Teigha.Core.OdResult create3PointAngularDimConstraint(OdDbDatabase pDatabase, OdDbObjectId entId1, OdDbObjectId entId2, OdDbObjectId entId3, Teigha.Core.OdGePoint3d entPt1, Teigha.Core.OdGePoint3d entPt2, Teigha.Core.OdGePoint3d entPt3, Teigha.Core.OdGePoint3d dimPos, OdDbObjectId varDimId) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_create3PointAngularDimConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId1), OdDbObjectId.getCPtr(entId2), OdDbObjectId.getCPtr(entId3), Teigha.Core.OdGePoint3d.getCPtr(entPt1), Teigha.Core.OdGePoint3d.getCPtr(entPt2), Teigha.Core.OdGePoint3d.getCPtr(entPt3), Teigha.Core.OdGePoint3d.getCPtr(dimPos), OdDbObjectId.getCPtr(varDimId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// A single-entity dimensional variant. isRadial travels as a plain bool between dimPos and
  /// varDimId.
  /// </summary>
  public virtual Teigha.Core.OdResult createRadialOrDiamDimConstraint(OdDbDatabase pDatabase, OdDbObjectId entId, Teigha.Core.OdGePoint3d entPt, Teigha.Core.OdGePoint3d dimPos, bool isRadial, OdDbObjectId varDimId) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createRadialOrDiamDimConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId), Teigha.Core.OdGePoint3d.getCPtr(entPt), Teigha.Core.OdGePoint3d.getCPtr(dimPos), isRadial, OdDbObjectId.getCPtr(varDimId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Takes no points, only the two ids and the database, each passed by its native handle.
  /// </summary>
  public virtual Teigha.Core.OdResult convertAssocDimensionToConstraint(OdDbDatabase pDatabase, OdDbObjectId dimAssocId, OdDbObjectId varDimId) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_convertAssocDimensionToConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(dimAssocId), OdDbObjectId.getCPtr(varDimId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The caller supplies constraintList and it is passed by its native handle. This method creates
  /// no container, so the caller owns the list before and after the call.
  /// </summary>
  public virtual Teigha.Core.OdResult listConstraints(OdDbDatabase pDatabase, OdDbObjectId entId, Teigha.Core.OdGePoint3d entPt, SWIGTYPE_p_OdGeomConstraintPtrList constraintList) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_listConstraints(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId), Teigha.Core.OdGePoint3d.getCPtr(entPt), SWIGTYPE_p_OdGeomConstraintPtrList.getCPtr(constraintList));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Identifies the constraint by a pointer wrapper instead of an entity id and point, unlike the
  /// other methods here.
  /// </summary>
  public virtual Teigha.Core.OdResult deleteConstraint(OdDbDatabase pDatabase, SWIGTYPE_p_OdGeomConstraintPtr constraint) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_deleteConstraint(swigCPtr, OdDbDatabase.getCPtr(pDatabase), SWIGTYPE_p_OdGeomConstraintPtr.getCPtr(constraint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Takes the same entity id and point pair that listConstraints uses.
  /// </summary>
  public virtual Teigha.Core.OdResult deleteAllConstraints(OdDbDatabase pDatabase, OdDbObjectId entId, Teigha.Core.OdGePoint3d entPt) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_deleteAllConstraints(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(entId), Teigha.Core.OdGePoint3d.getCPtr(entPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// paramIds is a caller-owned array passed by handle. Nothing is returned through the OdResult
  /// except the status code.
  /// </summary>
  public virtual Teigha.Core.OdResult listParameters(OdDbDatabase pDatabase, OdDbObjectIdArray paramIds) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_listParameters(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectIdArray.getCPtr(paramIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// First of three overloads that drop trailing arguments one at a time: value here (__SWIG_0),
  /// then expression (__SWIG_1), then everything after name (__SWIG_2). The strings and the double
  /// go to the native call directly, without getCPtr.
  /// </summary>
  public virtual Teigha.Core.OdResult createUserParameter(OdDbDatabase pDatabase, OdDbObjectId paramId, string name, string expression, double value) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createUserParameter__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(paramId), name, expression, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The overload without value. The native entry __SWIG_1 receives only name and expression after
  /// the ids.
  /// </summary>
  public virtual Teigha.Core.OdResult createUserParameter(OdDbDatabase pDatabase, OdDbObjectId paramId, string name, string expression) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createUserParameter__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(paramId), name, expression);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The shortest overload. Only name follows the database and paramId handles.
  /// </summary>
  public virtual Teigha.Core.OdResult createUserParameter(OdDbDatabase pDatabase, OdDbObjectId paramId, string name) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_createUserParameter__SWIG_2(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(paramId), name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The explicit autoDereference flag goes to __SWIG_0. The overload below omits it and calls
  /// __SWIG_1.
  /// </summary>
  public virtual Teigha.Core.OdResult deleteParameter(OdDbDatabase pDatabase, OdDbObjectId paramId, bool autoDereference) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_deleteParameter__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(paramId), autoDereference);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult deleteParameter(OdDbDatabase pDatabase, OdDbObjectId paramId) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_deleteParameter__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDatabase), OdDbObjectId.getCPtr(paramId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Unlike the methods above, this method and dereferenceParameter take no database argument. Only
  /// ids, and here a caller-owned output array, are forwarded.
  /// </summary>
  public virtual Teigha.Core.OdResult listReferencedParameters(OdDbObjectId paramId, OdDbObjectIdArray referenceParamIds) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_listReferencedParameters(swigCPtr, OdDbObjectId.getCPtr(paramId), OdDbObjectIdArray.getCPtr(referenceParamIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Both parameter ids are converted with getCPtr and passed in the declared order:
  /// modifiedParamId first, then referencedParamId.
  /// </summary>
  public virtual Teigha.Core.OdResult dereferenceParameter(OdDbObjectId modifiedParamId, OdDbObjectId referencedParamId) {
    int ret = TD_DbPINVOKE.DwgConstraintCreation_dereferenceParameter(swigCPtr, OdDbObjectId.getCPtr(modifiedParamId), OdDbObjectId.getCPtr(referencedParamId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Allocates a fresh native object through new_DwgConstraintCreation and passes true, so this
  /// wrapper owns it and Dispose or the finalizer will delete it.
  /// </summary>
  public DwgConstraintCreation() : this(TD_DbPINVOKE.new_DwgConstraintCreation(), true) {
    // The pending-exception check runs after the chained constructor has already stored whatever
    // pointer new_DwgConstraintCreation returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
