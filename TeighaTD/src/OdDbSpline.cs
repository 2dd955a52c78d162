/*
 * Exposes a native spline entity to .NET. Each public method forwards its arguments through the
 * TD_DbPINVOKE interop layer to the native object behind swigCPtr, then converts the native result
 * into a managed enum, primitive or wrapper. After every native call, the method checks
 * TD_DbPINVOKE.SWIGPendingException and rethrows any error the native side recorded, so failures
 * surface as managed exceptions rather than silent return values. Methods that hand back a newly
 * wrapped native object consult the current MemoryTransaction to decide which wrapper owns the
 * native memory. Dispose releases owned native memory and zeroes the handle, so later calls pass a
 * null pointer to native code.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
///This class represents interpolated splines in the OdDb database.
/// </summary>

#pragma warning disable 1591

public class OdDbSpline : OdDbCurve {
    /// <summary>
    /// Handle to the native spline, passed as the first argument of every instance call. HandleRef
    /// keeps this wrapper reachable by the garbage collector until each native call returns.
    /// Dispose replaces it with a zero handle.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();
    

    /// <summary>
    /// Wraps an existing native pointer. The base class receives the pointer converted by
    /// OdDbSpline_SWIGUpcast to its base-class view, while this class stores the pointer exactly as
    /// given. cMemoryOwn decides whether Dispose deletes the native object, so at most one wrapper
    /// for a given pointer should be created with true.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbSpline(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSpline_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

  /// <summary>
  /// Returns the handle to hand to native calls. A null wrapper maps to a zero handle, so native
  /// code receives a null pointer instead of the call throwing NullReferenceException here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSpline obj) {
        if (obj != null)
      return obj.swigCPtr;
    else
            return new HandleRef(null, IntPtr.Zero);
  }

    /// <summary>
    /// Releases the native spline at most once. The lock on this instance serializes concurrent
    /// Dispose calls. A non-owning wrapper only drops its handle, and base.Dispose runs inside the
    /// lock in every case, including when the handle was already zero.
    /// </summary>
    protected override void Dispose(bool disposing) {
    lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
            // The ownership flag is cleared before delete_OdDbSpline runs, so a second Dispose
            // reaching this block finds it false and never deletes the same native object twice.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbSpline(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the object, so every later instance call passes
        // a null pointer rather than a pointer that may already be freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
    base.Dispose(disposing);
    }
    
  }

/// <summary>
/// Asks the native side to cast pObj to a spline and wraps the resulting pointer. With a current
/// transaction, two wrappers share pRet: the owning one goes to mt.AddObject and the non-owning one
/// is returned. Without a transaction, the returned wrapper owns the native object and the caller
/// should dispose it.
/// </summary>
public new static OdDbSpline cast (Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pRet = TD_DbPINVOKE.OdDbSpline_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbSpline objRet = null;
    // Passing false for the returned wrapper means disposing it leaves the native object alive;
    // its release is left to whatever the transaction does with the owning wrapper it received.
    if (mt != null) {
        mt.AddObject((OdDbSpline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpline), pRet, true) as System.IDisposable);
        objRet = (OdDbSpline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpline), pRet, false);    
    } else {
        objRet = (OdDbSpline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpline), pRet, true);    
    }
    // The pending error is checked only after wrapping. When it rethrows, the wrappers already
    // exist, and inside a transaction one of them has already been registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return objRet;
  }

/// <summary>
/// Static description of the OdDbSpline class, independent of any instance. The wrapper is created
/// with ownership false, so disposing it never deletes the native class object.
/// </summary>
public new static Teigha.Core.OdRxClass desc () {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSpline_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Unlike desc, this asks the native object behind swigCPtr for its class, so the answer comes from
/// the instance rather than from the static description.
/// </summary>
public override Teigha.Core.OdRxClass isA () {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSpline_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Looks up, on the native object, the extension object associated with protocolClass. The returned
/// wrapper is non-owning.
/// </summary>
public override Teigha.Core.OdRxObject queryX (Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSpline_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Creates a new native spline and applies the same transaction ownership rule as cast. Outside a
/// transaction, the caller owns the result and is responsible for disposing it.
/// </summary>
public new static OdDbSpline createObject () {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pRet = TD_DbPINVOKE.OdDbSpline_createObject();
    OdDbSpline objRet = null;
    if (mt != null) {
        mt.AddObject((OdDbSpline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpline), pRet, true) as System.IDisposable);
        objRet = (OdDbSpline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpline), pRet, false);    
    } else {
        objRet = (OdDbSpline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSpline), pRet, true);    
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return objRet;
  }

public bool isRational () {
    bool ret = TD_DbPINVOKE.OdDbSpline_isRational(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public int degree () {
    int ret = TD_DbPINVOKE.OdDbSpline_degree(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Returns nothing. A rejected newDegree can only surface as an exception from the pending-error
/// check, not through a status value.
/// </summary>
public void elevateDegree (int newDegree) {
    TD_DbPINVOKE.OdDbSpline_elevateDegree(swigCPtr, newDegree);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public int numControlPoints () {
    int ret = TD_DbPINVOKE.OdDbSpline_numControlPoints(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Has no return value. The native call writes into the storage behind point, so the caller must
/// pass an allocated OdGePoint3d; a null point reaches native code as a zero pointer.
/// </summary>
public void getControlPointAt (int controlPointIndex, Teigha.Core.OdGePoint3d point) {
    TD_DbPINVOKE.OdDbSpline_getControlPointAt(swigCPtr, controlPointIndex, Teigha.Core.OdGePoint3d.getCPtr(point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Replaces the control point at controlPointIndex with the coordinates of point. Errors surface
/// only as exceptions because the method returns void.
/// </summary>
public void setControlPointAt (int controlPointIndex, Teigha.Core.OdGePoint3d point) {
    TD_DbPINVOKE.OdDbSpline_setControlPointAt(swigCPtr, controlPointIndex, Teigha.Core.OdGePoint3d.getCPtr(point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public int numFitPoints () {
    int ret = TD_DbPINVOKE.OdDbSpline_numFitPoints(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Unlike getControlPointAt, this returns an OdResult in addition to writing point. Callers should
/// test the result before trusting the coordinates in point.
/// </summary>
public Teigha.Core.OdResult getFitPointAt (int fitPointIndex, Teigha.Core.OdGePoint3d point) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getFitPointAt(swigCPtr, fitPointIndex, Teigha.Core.OdGePoint3d.getCPtr(point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public void setFitPointAt (int fitPointIndex, Teigha.Core.OdGePoint3d point) {
    TD_DbPINVOKE.OdDbSpline_setFitPointAt(swigCPtr, fitPointIndex, Teigha.Core.OdGePoint3d.getCPtr(point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Inserting or removing a fit point changes the count reported by numFitPoints, so any fit point
/// indexes obtained earlier should be rechecked afterwards.
/// </summary>
public void insertFitPointAt (int fitPointIndex, Teigha.Core.OdGePoint3d point) {
    TD_DbPINVOKE.OdDbSpline_insertFitPointAt(swigCPtr, fitPointIndex, Teigha.Core.OdGePoint3d.getCPtr(point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public void removeFitPointAt (int fitPointIndex) {
    TD_DbPINVOKE.OdDbSpline_removeFitPointAt(swigCPtr, fitPointIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public double fitTolerance () {
    double ret = TD_DbPINVOKE.OdDbSpline_fitTolerance(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The setter is named differently from its getter, fitTolerance. Both go straight to their own
/// native entry points with no managed range check on the value.
/// </summary>
public void setFitTol (double fitTolerance) {
    TD_DbPINVOKE.OdDbSpline_setFitTol(swigCPtr, fitTolerance);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Both vectors are outputs written through their native storage and must be allocated by the
/// caller. The returned OdResult tells whether they were filled.
/// </summary>
public Teigha.Core.OdResult getFitTangents (Teigha.Core.OdGeVector3d startTangent, Teigha.Core.OdGeVector3d endTangent) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getFitTangents(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(startTangent), Teigha.Core.OdGeVector3d.getCPtr(endTangent));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public void setFitTangents (Teigha.Core.OdGeVector3d startTangent, Teigha.Core.OdGeVector3d endTangent) {
    TD_DbPINVOKE.OdDbSpline_setFitTangents(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(startTangent), Teigha.Core.OdGeVector3d.getCPtr(endTangent));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Callers can use this before getFitData or getFitPointAt to avoid asking for fit data the spline
/// does not report having.
/// </summary>
public bool hasFitData () {
    bool ret = TD_DbPINVOKE.OdDbSpline_hasFitData(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Fills fitPoints, startTangent and endTangent through their native storage, and returns degree,
/// fitTolerance and tangentsExist as out values. The array and both vectors must be allocated by
/// the caller. The out values are assigned by the interop call even if the method then throws.
/// </summary>
public Teigha.Core.OdResult getFitData (Teigha.Core.OdGePoint3dArray fitPoints, out int degree, out double fitTolerance, out bool tangentsExist, Teigha.Core.OdGeVector3d startTangent, Teigha.Core.OdGeVector3d endTangent) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getFitData__SWIG_0(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(fitPoints), out degree, out fitTolerance, out tangentsExist, Teigha.Core.OdGeVector3d.getCPtr(startTangent), Teigha.Core.OdGeVector3d.getCPtr(endTangent));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Same as the previous overload, but knotParam is passed by ref, so the native call can both read
/// the caller's value and overwrite it.
/// </summary>
public Teigha.Core.OdResult getFitData (Teigha.Core.OdGePoint3dArray fitPoints, out int degree, out double fitTolerance, out bool tangentsExist, Teigha.Core.OdGeVector3d startTangent, Teigha.Core.OdGeVector3d endTangent, ref Teigha.Core.OdGe.OdGeKnotParameterization knotParam) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getFitData__SWIG_1(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(fitPoints), out degree, out fitTolerance, out tangentsExist, Teigha.Core.OdGeVector3d.getCPtr(startTangent), Teigha.Core.OdGeVector3d.getCPtr(endTangent), ref knotParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Replaces the spline's fit data in one native call. The overload below additionally passes a knot
/// parameterization, converted to its int value.
/// </summary>
public void setFitData (Teigha.Core.OdGePoint3dArray fitPoints, int degree, double fitTolerance, Teigha.Core.OdGeVector3d startTangent, Teigha.Core.OdGeVector3d endTangent) {
    TD_DbPINVOKE.OdDbSpline_setFitData__SWIG_0(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(fitPoints), degree, fitTolerance, Teigha.Core.OdGeVector3d.getCPtr(startTangent), Teigha.Core.OdGeVector3d.getCPtr(endTangent));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// (int)knotParam sends the enum's numeric value, so the managed enum numbering must match what the
/// native side expects.
/// </summary>
public void setFitData (Teigha.Core.OdGePoint3dArray fitPoints, int degree, double fitTolerance, Teigha.Core.OdGeVector3d startTangent, Teigha.Core.OdGeVector3d endTangent, Teigha.Core.OdGe.OdGeKnotParameterization knotParam) {
    TD_DbPINVOKE.OdDbSpline_setFitData__SWIG_1(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(fitPoints), degree, fitTolerance, Teigha.Core.OdGeVector3d.getCPtr(startTangent), Teigha.Core.OdGeVector3d.getCPtr(endTangent), (int)knotParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Discards fit data on the native object. hasFitData can confirm the outcome, since this method
/// returns no status.
/// </summary>
public void purgeFitData () {
    TD_DbPINVOKE.OdDbSpline_purgeFitData(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Retrieves the full NURBS description. Scalar properties come back as out values, while control
/// points, knots and weights are written into caller-allocated arrays. This overload delivers knots
/// as a plain double array together with a separate knotTol; the next overload uses OdGeKnotVector
/// and has no knotTol output.
/// </summary>
public void getNurbsData (out int degree, out bool rational, out bool closed, out bool periodic, Teigha.Core.OdGePoint3dArray controlPoints, Teigha.Core.OdGeDoubleArray knots, Teigha.Core.OdGeDoubleArray weights, out double controlPtTol, out double knotTol) {
    TD_DbPINVOKE.OdDbSpline_getNurbsData__SWIG_0(swigCPtr, out degree, out rational, out closed, out periodic, Teigha.Core.OdGePoint3dArray.getCPtr(controlPoints), Teigha.Core.OdGeDoubleArray.getCPtr(knots), Teigha.Core.OdGeDoubleArray.getCPtr(weights), out controlPtTol, out knotTol);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public void getNurbsData (out int degree, out bool rational, out bool closed, out bool periodic, Teigha.Core.OdGePoint3dArray controlPoints, Teigha.Core.OdGeKnotVector knots, Teigha.Core.OdGeDoubleArray weights, out double controlPtTol) {
    TD_DbPINVOKE.OdDbSpline_getNurbsData__SWIG_1(swigCPtr, out degree, out rational, out closed, out periodic, Teigha.Core.OdGePoint3dArray.getCPtr(controlPoints), Teigha.Core.OdGeKnotVector.getCPtr(knots), Teigha.Core.OdGeDoubleArray.getCPtr(weights), out controlPtTol);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Setter counterpart of getNurbsData, with the same split between overloads: a double-array knot
/// list with knotTol, or an OdGeKnotVector without it. Array contents are read through their native
/// handles.
/// </summary>
public void setNurbsData (int degree, bool rational, bool closed, bool periodic, Teigha.Core.OdGePoint3dArray controlPoints, Teigha.Core.OdGeDoubleArray knots, Teigha.Core.OdGeDoubleArray weights, double controlPtTol, double knotTol) {
    TD_DbPINVOKE.OdDbSpline_setNurbsData__SWIG_0(swigCPtr, degree, rational, closed, periodic, Teigha.Core.OdGePoint3dArray.getCPtr(controlPoints), Teigha.Core.OdGeDoubleArray.getCPtr(knots), Teigha.Core.OdGeDoubleArray.getCPtr(weights), controlPtTol, knotTol);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public void setNurbsData (int degree, bool rational, bool closed, bool periodic, Teigha.Core.OdGePoint3dArray controlPoints, Teigha.Core.OdGeKnotVector knots, Teigha.Core.OdGeDoubleArray weights, double controlPtTol) {
    TD_DbPINVOKE.OdDbSpline_setNurbsData__SWIG_1(swigCPtr, degree, rational, closed, periodic, Teigha.Core.OdGePoint3dArray.getCPtr(controlPoints), Teigha.Core.OdGeKnotVector.getCPtr(knots), Teigha.Core.OdGeDoubleArray.getCPtr(weights), controlPtTol);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Reads a single weight by index, and setWeightAt writes one. Neither checks weightIndex on the
/// managed side, so an out-of-range index is handled only by native code and the pending-error
/// check.
/// </summary>
public double weightAt (int weightIndex) {
    double ret = TD_DbPINVOKE.OdDbSpline_weightAt(swigCPtr, weightIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public void setWeightAt (int weightIndex, double weight) {
    TD_DbPINVOKE.OdDbSpline_setWeightAt(swigCPtr, weightIndex, weight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Adds a knot at the curve parameter param. Returns void, so failures appear only as exceptions.
/// Cached control point counts should be re-read afterwards.
/// </summary>
public void insertKnot (double param) {
    TD_DbPINVOKE.OdDbSpline_insertKnot(swigCPtr, param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public override Teigha.Core.OdResult reverseCurve () {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_reverseCurve(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// pClsid is handed to native code unchanged as a raw pointer, with no managed wrapper and no null
/// check.
/// </summary>
public override Teigha.Core.OdResult subGetClassID (IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The In variants read this spline's fields from the filer and return a status. The Out variants
/// write them and return void, so their errors arrive only through the pending-error check.
/// </summary>
public override Teigha.Core.OdResult dwgInFields (OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override void dwgOutFields (OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSpline_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public override Teigha.Core.OdResult dxfInFields (OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override void dxfOutFields (OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSpline_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

public override bool subWorldDraw (Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbSpline_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Declared virtual rather than override. Subclasses of OdDbSpline can override it, and it passes
/// xfm to native code by handle.
/// </summary>
public virtual Teigha.Core.OdResult subTransformBy (Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override bool isPlanar () {
    bool ret = TD_DbPINVOKE.OdDbSpline_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// planarity is an out enum filled by the interop call, and plane is written through its native
/// storage, which must be allocated by the caller.
/// </summary>
public override Teigha.Core.OdResult getPlane (Teigha.Core.OdGePlane plane, out OdDbCurve.Planarity planarity) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// getPointAtParam and getParamAtPoint convert in opposite directions between a curve parameter and
/// a point. Their OdResult should be checked before the output is used.
/// </summary>
public override Teigha.Core.OdResult getPointAtParam (double param, Teigha.Core.OdGePoint3d pointOnCurve) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getPointAtParam(swigCPtr, param, Teigha.Core.OdGePoint3d.getCPtr(pointOnCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult getParamAtPoint (Teigha.Core.OdGePoint3d pointOnCurve, out double param) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getParamAtPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pointOnCurve), out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Together with getEndParam, this reports the parameter range as the native object gives it. Each
/// value comes back as an out double alongside a status.
/// </summary>
public override Teigha.Core.OdResult getStartParam (out double startParam) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getStartParam(swigCPtr, out startParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult getEndParam (out double endParam) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getEndParam(swigCPtr, out endParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult getStartPoint (Teigha.Core.OdGePoint3d startPoint) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getStartPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(startPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult getEndPoint (Teigha.Core.OdGePoint3d endPoint) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getEndPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(endPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// getDistAtParam and getParamAtDist convert between a curve parameter and a distance along the
/// curve, each returning its value through an out double.
/// </summary>
public override Teigha.Core.OdResult getDistAtParam (double param, out double dist) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getDistAtParam(swigCPtr, param, out dist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult getParamAtDist (double dist, out double param) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getParamAtDist(swigCPtr, dist, out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The derivative vectors are written into caller-allocated OdGeVector3d storage, evaluated at
/// param.
/// </summary>
public override Teigha.Core.OdResult getFirstDeriv (double param, Teigha.Core.OdGeVector3d firstDeriv) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getFirstDeriv(swigCPtr, param, Teigha.Core.OdGeVector3d.getCPtr(firstDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult getSecondDeriv (double param, Teigha.Core.OdGeVector3d secondDeriv) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getSecondDeriv(swigCPtr, param, Teigha.Core.OdGeVector3d.getCPtr(secondDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult getArea (out double area) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getArea(swigCPtr, out area);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// params_ carries the split parameters; the trailing underscore exists only because params is a C#
/// keyword. The resulting pieces come back in the caller-owned entitySet.
/// </summary>
public override Teigha.Core.OdResult getSplitCurves (Teigha.Core.OdGeDoubleArray params_, Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getSplitCurves(swigCPtr, Teigha.Core.OdGeDoubleArray.getCPtr(params_), Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Asks the native object for a substitute object for saving in format ver, passed as its int
/// value. The result is wrapped as OdDbObject under the same transaction ownership rule as cast,
/// and exchangeXData is an out flag set by native code.
/// </summary>
public override OdDbObject decomposeForSave (Teigha.Core.DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pRet = TD_DbPINVOKE.OdDbSpline_decomposeForSave(swigCPtr, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
    OdDbObject objRet = null;
    if (mt != null) {
        mt.AddObject((OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), pRet, true) as System.IDisposable);
        objRet = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), pRet, false);    
    } else {
        objRet = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), pRet, true);    
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return objRet;
  }

/// <summary>
/// The native int is cast directly to SplineType, so the enum's member order must match the native
/// numbering.
/// </summary>
public SplineType type () {
    SplineType ret = (SplineType)TD_DbPINVOKE.OdDbSpline_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Marked new, so it hides an inherited member of the same name. A call through a base-class
/// reference reaches the hidden member, not this one.
/// </summary>
public new Teigha.Core.OdResult setType (OdDbSpline.SplineType type) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_setType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Reads the flag that setCvFrame writes from bVisible.
/// </summary>
public bool cvFrame () {
    bool ret = TD_DbPINVOKE.OdDbSpline_cvFrame(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public void setCvFrame (bool bVisible) {
    TD_DbPINVOKE.OdDbSpline_setCvFrame(swigCPtr, bVisible);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Inserts ctrlPt at knot parameter knotParam with the given weight. The shorter overload below
/// calls a separate native entry point that takes no weight.
/// </summary>
public Teigha.Core.OdResult insertControlPointAt (double knotParam, Teigha.Core.OdGePoint3d ctrlPt, double weight) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_insertControlPointAt__SWIG_0(swigCPtr, knotParam, Teigha.Core.OdGePoint3d.getCPtr(ctrlPt), weight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public Teigha.Core.OdResult insertControlPointAt (double knotParam, Teigha.Core.OdGePoint3d ctrlPt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_insertControlPointAt__SWIG_1(swigCPtr, knotParam, Teigha.Core.OdGePoint3d.getCPtr(ctrlPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Removes a control point by index. The status it returns is the way to detect a refused removal
/// short of an exception.
/// </summary>
public Teigha.Core.OdResult removeControlPointAt (int index) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_removeControlPointAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public bool isNull () {
    bool ret = TD_DbPINVOKE.OdDbSpline_isNull(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Forwards param, point and deriv to native code. Unlike most editing calls here, it reports a
/// bool instead of an OdResult.
/// </summary>
public bool modifyPositionAndTangent (double param, Teigha.Core.OdGePoint3d point, Teigha.Core.OdGeVector3d deriv) {
    bool ret = TD_DbPINVOKE.OdDbSpline_modifyPositionAndTangent(swigCPtr, param, Teigha.Core.OdGePoint3d.getCPtr(point), Teigha.Core.OdGeVector3d.getCPtr(deriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Wraps the native curve equivalent to this spline. pRetGeCurve starts at zero and is filled by
/// the interop call.
/// </summary>
public override Teigha.Core.OdResult getOdGeCurve (out Teigha.Core.OdGeCurve3d pGeCurve, Teigha.Core.OdGeTol tol) {
    IntPtr pRetGeCurve = IntPtr.Zero;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getOdGeCurve__SWIG_0(swigCPtr, out pRetGeCurve, Teigha.Core.OdGeTol.getCPtr(tol));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        // The finally block wraps pRetGeCurve even when the pending-error check throws, so any
        // native curve produced still gets a managed wrapper.
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (mt != null)
        {
            mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pRetGeCurve, true));
        }
        // (mt == null) gives the returned wrapper ownership only when no transaction received the
        // owning copy. For example, inside a transaction, mt.AddObject gets the owning wrapper and
        // pGeCurve is a non-owning view of the same pointer.
        pGeCurve = Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pRetGeCurve, (mt == null));
    }
  }

/// <summary>
/// Same as the previous overload but without a tolerance argument, and with the same
/// transaction-based ownership of pGeCurve.
/// </summary>
public override Teigha.Core.OdResult getOdGeCurve (out Teigha.Core.OdGeCurve3d pGeCurve) {
    IntPtr pRetGeCurve = IntPtr.Zero;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_getOdGeCurve__SWIG_1(swigCPtr, out pRetGeCurve);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (mt != null)
        {
            mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pRetGeCurve, true));
        }
        pGeCurve = Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pRetGeCurve, (mt == null));
    }
  }

/// <summary>
/// Rebuilds this spline from geCurve. The shorter overloads call separate native entry points that
/// take no tol, or neither normal nor tol.
/// </summary>
public override Teigha.Core.OdResult setFromOdGeCurve (Teigha.Core.OdGeCurve3d geCurve, Teigha.Core.OdGeVector3d normal, Teigha.Core.OdGeTol tol) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_setFromOdGeCurve__SWIG_0(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve), Teigha.Core.OdGeVector3d.getCPtr(normal), Teigha.Core.OdGeTol.getCPtr(tol));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult setFromOdGeCurve (Teigha.Core.OdGeCurve3d geCurve, Teigha.Core.OdGeVector3d normal) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_setFromOdGeCurve__SWIG_1(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve), Teigha.Core.OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public override Teigha.Core.OdResult setFromOdGeCurve (Teigha.Core.OdGeCurve3d geCurve) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_setFromOdGeCurve__SWIG_2(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Converts the spline to a polyline curve through pCurve. The caller's current native handle goes
/// in by ref so the native call can read it and replace it.
/// </summary>
public Teigha.Core.OdResult toPolyline (ref OdDbCurve pCurve, int precision, int maxSuggestedPrecision,uint numOfVerticesThreshold) {
    // A null pCurve yields a zero handle. If native code then stores a new address, the finally
    // block below wraps it.
    IntPtr pRetCurve = OdDbCurve.getCPtr(pCurve).Handle;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_toPolyline__SWIG_0(swigCPtr, ref pRetCurve, precision, maxSuggestedPrecision, numOfVerticesThreshold);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        // Compares against the caller's original handle, since pCurve is not reassigned before
        // this point. Example: pCurve null gives 0 going in; if native code returns a nonzero
        // pointer, pCurve becomes a new wrapper. If the pointer is unchanged, the caller's wrapper
        // is left untouched.
        if (OdDbCurve.getCPtr(pCurve).Handle != pRetCurve)
        {
            // Wrapped with ownership false, so disposing the new pCurve does not delete the native
            // curve. This also runs when an exception is propagating.
            pCurve = Teigha.Core.Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), pRetCurve, false);
        }
    }
  }

/// <summary>
/// Same in-and-out handling of pCurve as above, with numOfVerticesThreshold not passed to native
/// code.
/// </summary>
public Teigha.Core.OdResult toPolyline (ref OdDbCurve pCurve, int precision, int maxSuggestedPrecision) {
    IntPtr pRetCurve = OdDbCurve.getCPtr(pCurve).Handle;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_toPolyline__SWIG_1(swigCPtr, ref pRetCurve, precision, maxSuggestedPrecision);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        if (OdDbCurve.getCPtr(pCurve).Handle != pRetCurve)
        {
            pCurve = Teigha.Core.Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), pRetCurve, false);
        }
    }
  }

/// <summary>
/// Same handling, with only precision forwarded besides pCurve.
/// </summary>
public Teigha.Core.OdResult toPolyline (ref OdDbCurve pCurve, int precision) {
    IntPtr pRetCurve = OdDbCurve.getCPtr(pCurve).Handle;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_toPolyline__SWIG_2(swigCPtr, ref pRetCurve, precision);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        if (OdDbCurve.getCPtr(pCurve).Handle != pRetCurve)
        {
            pCurve = Teigha.Core.Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), pRetCurve, false);
        }
    }
  }

/// <summary>
/// Same handling, with only pCurve passed.
/// </summary>
public Teigha.Core.OdResult toPolyline (ref OdDbCurve pCurve) {
    IntPtr pRetCurve = OdDbCurve.getCPtr(pCurve).Handle;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_toPolyline__SWIG_3(swigCPtr, ref pRetCurve);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        if (OdDbCurve.getCPtr(pCurve).Handle != pRetCurve)
        {
            pCurve = Teigha.Core.Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), pRetCurve, false);
        }
    }
  }

/// <summary>
/// Adds bConvertAsArcs and bToLWPolyline, forwarded unchanged, to the same pCurve replacement logic
/// used by the overloads above.
/// </summary>
public Teigha.Core.OdResult toPolyline (ref OdDbCurve pCurve, bool bConvertAsArcs, bool bToLWPolyline, int precision, int maxSuggestedPrecision,uint numOfVerticesThreshold) {
    IntPtr pRetCurve = OdDbCurve.getCPtr(pCurve).Handle;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_toPolyline__SWIG_4(swigCPtr, ref pRetCurve, bConvertAsArcs, bToLWPolyline, precision, maxSuggestedPrecision, numOfVerticesThreshold);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        if (OdDbCurve.getCPtr(pCurve).Handle != pRetCurve)
        {
            pCurve = Teigha.Core.Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), pRetCurve, false);
        }
    }
  }

public Teigha.Core.OdResult toPolyline (ref OdDbCurve pCurve, bool bConvertAsArcs, bool bToLWPolyline, int precision, int maxSuggestedPrecision) {
    IntPtr pRetCurve = OdDbCurve.getCPtr(pCurve).Handle;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_toPolyline__SWIG_5(swigCPtr, ref pRetCurve, bConvertAsArcs, bToLWPolyline, precision, maxSuggestedPrecision);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        if (OdDbCurve.getCPtr(pCurve).Handle != pRetCurve)
        {
            pCurve = Teigha.Core.Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), pRetCurve, false);
        }
    }
  }

public Teigha.Core.OdResult toPolyline (ref OdDbCurve pCurve, bool bConvertAsArcs, bool bToLWPolyline, int precision) {
    IntPtr pRetCurve = OdDbCurve.getCPtr(pCurve).Handle;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_toPolyline__SWIG_6(swigCPtr, ref pRetCurve, bConvertAsArcs, bToLWPolyline, precision);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        if (OdDbCurve.getCPtr(pCurve).Handle != pRetCurve)
        {
            pCurve = Teigha.Core.Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), pRetCurve, false);
        }
    }
  }

public Teigha.Core.OdResult toPolyline (ref OdDbCurve pCurve, bool bConvertAsArcs, bool bToLWPolyline) {
    IntPtr pRetCurve = OdDbCurve.getCPtr(pCurve).Handle;
    try
    {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_toPolyline__SWIG_7(swigCPtr, ref pRetCurve, bConvertAsArcs, bToLWPolyline);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }
    finally
    {
        if (OdDbCurve.getCPtr(pCurve).Handle != pRetCurve)
        {
            pCurve = Teigha.Core.Helpers.odCreateObjectInternal<OdDbCurve>(typeof(OdDbCurve), pRetCurve, false);
        }
    }
  }

/// <summary>
/// Declared virtual. It passes the caller's entitySet by handle so native code can place the
/// exploded pieces in it.
/// </summary>
public virtual Teigha.Core.OdResult subExplode (Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSpline_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw native pointer, so it can query a class name without a managed wrapper.
  /// Being protected new, it hides the base-class version of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSpline_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Forwards to type(). The vb_ members below also forward to their unprefixed counterparts.
/// </summary>
public SplineType vb_type() { return type(); }
    
/// <summary>
/// The new modifier hides the inherited vb_gripStatus, so which version runs depends on the static
/// type of the reference used.
/// </summary>
public new void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }
    
public new Visibility vb_visibility() { return visibility(); }
    
public new String vb_material() { return material(); }
    
/// <summary>
/// The virtual new combination starts a fresh virtual slot. Overrides in classes derived from
/// OdDbSpline replace this member, but calls through a base-class reference still reach the base
/// member.
/// </summary>
public virtual new CollisionType vb_collisionType() { return collisionType(); }
    
public new String vb_linetype() { return linetype(); }
    
public new Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }
    
/// <summary>
/// Same fresh virtual slot as vb_collisionType, here forwarding to drawableType().
/// </summary>
public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
    
    /// <summary>
    /// Members are numbered implicitly, 0 and 1 in declaration order. type() and setType cast
    /// between this enum and native ints, so reordering or inserting members would change what
    /// native code receives.
    /// </summary>
    public enum SplineType {
    kFitPoints,
    kControlPoints
}

}

#pragma warning restore 1591

}
