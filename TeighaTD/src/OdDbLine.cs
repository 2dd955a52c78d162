/*
 * Wraps a native line entity in a managed class. Each method passes the wrapper's stored native
 * handle, plus the handles of any arguments, to a matching TD_DbPINVOKE entry point. It then
 * checks SWIGPendingException and rethrows any error the native call recorded before returning.
 * Native objects that come back are wrapped again through Helpers or the type constructors, and
 * integer status codes are cast to OdResult. cast, createObject and getOdGeCurve look at the
 * current MemoryTransaction to decide which wrapper gets a true ownership flag. Dispose deletes
 * the native object only while this wrapper still owns it, and afterwards leaves a zero handle for
 * any later call.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed view of a line entity; apart from the vb_ forwarders, every member hands its work to
/// native code through swigCPtr.
/// </summary>
public class OdDbLine : OdDbCurve {
  /// <summary>
  /// Pointer to the native object as this line type, separate from the base class's pointer, which
  /// the constructor gets through OdDbLine_SWIGUpcast; every native call in this class passes this
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Stores the raw pointer for this class and passes the upcast pointer with the ownership flag to
  /// the base, which keeps swigCMemOwn used by Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLine(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native entry points receive a null pointer instead of
  /// the call failing on the managed side.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so that two concurrent Dispose calls cannot both reach delete_OdDbLine.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed; only the base disposal then runs
      // again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a repeated call cannot delete the
          // same object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLine(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so members called
        // after disposal pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the lock on every call, including repeats, so the base releases its own state
      // in the same critical section.
      base.Dispose(disposing);
    }
	}

  /// <summary>
  /// Converts any object handle to a line wrapper through the native cast; a null pObj becomes a
  /// zero pointer through OdRxObject.getCPtr.
  /// </summary>
  public static OdDbLine cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLine_cast(OdRxObject.getCPtr(pObj));
    OdDbLine ret = null;
    // Inside a transaction two wrappers are made over the same pointer: the one registered with mt
    // gets true as the last argument and the one returned gets false. Outside a transaction the
    // returned wrapper gets true.
    if(mt != null){
      mt.AddObject((OdDbLine)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLine), cPtr, true));
      ret = (OdDbLine)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLine), cPtr, false);
    }
    else
      ret = (OdDbLine)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLine), cPtr, true);
    // Checked only after both wrappers exist, so a pending native error still leaves the
    // transaction's wrapper registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

  /// <summary>
  /// Returns the class descriptor for the line type itself, wrapped with a false flag, unlike isA,
  /// which asks the instance.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLine_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLine_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up an extension object for protocolClass on this instance; the result is wrapped as a
  /// plain OdRxObject with a false flag.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbLine_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native line and splits ownership between the transaction and the returned
  /// wrapper, following the same rule as cast.
  /// </summary>
  public static OdDbLine createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLine_createObject();
    OdDbLine ret = null;
    if(mt != null){
      mt.AddObject((OdDbLine)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLine), cPtr, true));
      ret = (OdDbLine)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLine), cPtr, false);
    }
    else
      ret = (OdDbLine)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLine), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGePoint3d startPoint() {
    // The returned point wrapper is built with its ownership flag set, so disposing it is the
    // caller's concern rather than the line's.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbLine_startPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the caller's point by handle; a null point becomes a zero pointer through
  /// OdGePoint3d.getCPtr.
  /// </summary>
  public void setStartPoint(OdGePoint3d geStartPoint) {
    TD_DbPINVOKE.OdDbLine_setStartPoint(swigCPtr, OdGePoint3d.getCPtr(geStartPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGePoint3d endPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbLine_endPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEndPoint(OdGePoint3d geEndPoint) {
    TD_DbPINVOKE.OdDbLine_setEndPoint(swigCPtr, OdGePoint3d.getCPtr(geEndPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// thickness, normal and their setters follow the same get-and-set pattern as the endpoints;
  /// normal returns an owning OdGeVector3d wrapper.
  /// </summary>
  public virtual double thickness() {
    double ret = TD_DbPINVOKE.OdDbLine_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThickness(double vThickness) {
    TD_DbPINVOKE.OdDbLine_setThickness(swigCPtr, vThickness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdGeVector3d normal() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbLine_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormal(OdGeVector3d geVector) {
    TD_DbPINVOKE.OdDbLine_setNormal(swigCPtr, OdGeVector3d.getCPtr(geVector));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native status comes back as an int and is cast to OdResult; the DXF readers below follow
  /// the same pattern.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLine_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbLine_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLine_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLine_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Separate native entry points serve the R12 form of DXF, next to the plain dxfInFields and
  /// dxfOutFields pair above.
  /// </summary>
  public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLine_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLine_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the draw context by handle and returns the native boolean unchanged.
  /// </summary>
  public override bool subWorldDraw(OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbLine_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual, not override; the caller's extents object is passed by handle and only a
  /// status is returned.
  /// </summary>
  public virtual OdResult subGetGeomExtents(OdGeExtents3d extents) {
    int ret = TD_DbPINVOKE.OdDbLine_subGetGeomExtents(swigCPtr, OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The class-id pointer goes to native code unchanged, without any wrapping or check.
  /// </summary>
  public override OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbLine_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult subTransformBy(OdGeMatrix3d xfm) {
    int ret = TD_DbPINVOKE.OdDbLine_subTransformBy(swigCPtr, OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override bool isClosed() {
    bool ret = TD_DbPINVOKE.OdDbLine_isClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPeriodic() {
    bool ret = TD_DbPINVOKE.OdDbLine_isPeriodic(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDbLine_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both the plane, passed by handle, and the planarity, an out value filled directly by the
  /// native call, come from a single call.
  /// </summary>
  public override OdResult getPlane(OdGePlane gePlane, out Teigha.TD.Planarity gePlanarity) {
    int ret = TD_DbPINVOKE.OdDbLine_getPlane(swigCPtr, OdGePlane.getCPtr(gePlane), out gePlanarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Parameter and distance queries return their numbers through out doubles, and the OdResult
  /// tells whether they hold a value.
  /// </summary>
  public override OdResult getStartParam(out double startParam) {
    int ret = TD_DbPINVOKE.OdDbLine_getStartParam(swigCPtr, out startParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getEndParam(out double endParam) {
    int ret = TD_DbPINVOKE.OdDbLine_getEndParam(swigCPtr, out endParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Unlike startPoint(), this passes the caller's point by handle and returns only a status code,
  /// not a new wrapper.
  /// </summary>
  public override OdResult getStartPoint(OdGePoint3d startPoint) {
    int ret = TD_DbPINVOKE.OdDbLine_getStartPoint(swigCPtr, OdGePoint3d.getCPtr(startPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getEndPoint(OdGePoint3d endPoint) {
    int ret = TD_DbPINVOKE.OdDbLine_getEndPoint(swigCPtr, OdGePoint3d.getCPtr(endPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getPointAtParam(double param, OdGePoint3d pointOnCurve) {
    int ret = TD_DbPINVOKE.OdDbLine_getPointAtParam(swigCPtr, param, OdGePoint3d.getCPtr(pointOnCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getParamAtPoint(OdGePoint3d pointOnCurve, out double param) {
    int ret = TD_DbPINVOKE.OdDbLine_getParamAtPoint(swigCPtr, OdGePoint3d.getCPtr(pointOnCurve), out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getDistAtParam(double param, out double dist) {
    int ret = TD_DbPINVOKE.OdDbLine_getDistAtParam(swigCPtr, param, out dist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getParamAtDist(double dist, out double param) {
    int ret = TD_DbPINVOKE.OdDbLine_getParamAtDist(swigCPtr, dist, out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Derivative queries pass the caller's vector by handle for the given parameter, as
  /// getPointAtParam does with a point.
  /// </summary>
  public override OdResult getFirstDeriv(double param, OdGeVector3d firstDeriv) {
    int ret = TD_DbPINVOKE.OdDbLine_getFirstDeriv(swigCPtr, param, OdGeVector3d.getCPtr(firstDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getSecondDeriv(double param, OdGeVector3d secondDeriv) {
    int ret = TD_DbPINVOKE.OdDbLine_getSecondDeriv(swigCPtr, param, OdGeVector3d.getCPtr(secondDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getArea(out double area) {
    int ret = TD_DbPINVOKE.OdDbLine_getArea(swigCPtr, out area);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Returns an owning OdGeMatrix3d wrapper built from the native matrix pointer.
  /// </summary>
  public override OdGeMatrix3d getEcs() {
    OdGeMatrix3d ret = new OdGeMatrix3d(TD_DbPINVOKE.OdDbLine_getEcs(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a geometry curve equal to this line within tol; the native pointer comes back through
  /// an out IntPtr and is wrapped afterwards.
  /// </summary>
  public override OdResult getOdGeCurve(out OdGeCurve3d pGeCurve, OdGeTol tol) {
    // Starts at zero so that the finally block has a defined pointer even when the native call
    // does not set it.
    IntPtr pGeCurvePtr = IntPtr.Zero;
    try {
      int ret = TD_DbPINVOKE.OdDbLine_getOdGeCurve__SWIG_0(swigCPtr, out pGeCurvePtr, OdGeTol.getCPtr(tol));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if(mt != null)
        mt.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pGeCurvePtr, true));
      // The last argument is true only when no transaction exists. With a transaction, the wrapper
      // added to mt above gets true and this one false.
      pGeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pGeCurvePtr, mt == null);
    }
  }

  /// <summary>
  /// Same as the overload above, but with no tolerance argument, so it calls a separate native
  /// entry point.
  /// </summary>
  public override OdResult getOdGeCurve(out OdGeCurve3d pGeCurve) {
    IntPtr pGeCurvePtr = IntPtr.Zero;
    try {
      int ret = TD_DbPINVOKE.OdDbLine_getOdGeCurve__SWIG_1(swigCPtr, out pGeCurvePtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if(mt != null)
        mt.AddObject(Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pGeCurvePtr, true));
      pGeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pGeCurvePtr, mt == null);
    }
  }

  /// <summary>
  /// Three overloads map to three native entry points; the shorter ones drop tol, then normal,
  /// instead of passing placeholder values.
  /// </summary>
  public override OdResult setFromOdGeCurve(OdGeCurve3d geCurve, OdGeVector3d normal, OdGeTol tol) {
    int ret = TD_DbPINVOKE.OdDbLine_setFromOdGeCurve__SWIG_0(swigCPtr, OdGeCurve3d.getCPtr(geCurve), OdGeVector3d.getCPtr(normal), OdGeTol.getCPtr(tol));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setFromOdGeCurve(OdGeCurve3d geCurve, OdGeVector3d normal) {
    int ret = TD_DbPINVOKE.OdDbLine_setFromOdGeCurve__SWIG_1(swigCPtr, OdGeCurve3d.getCPtr(geCurve), OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setFromOdGeCurve(OdGeCurve3d geCurve) {
    int ret = TD_DbPINVOKE.OdDbLine_setFromOdGeCurve__SWIG_2(swigCPtr, OdGeCurve3d.getCPtr(geCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Returns only a status code; the reversal itself happens on the native object.
  /// </summary>
  public override OdResult reverseCurve() {
    int ret = TD_DbPINVOKE.OdDbLine_reverseCurve(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Static, working on a raw pointer rather than an instance, and returns the class name the
  /// native side reports for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbLine_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

    /// <summary>
    /// This and the following vb_ methods forward to the inherited member of the same name without
    /// the prefix and add no logic of their own.
    /// </summary>
    public void vb_gripStatus(Teigha.Core.GripStat status) {
      gripStatus(status);
    }

    public Visibility vb_visibility() {
      return visibility();
    }

    public string vb_material() {
      return material();
    }

    public virtual CollisionType vb_collisionType() {
      return collisionType();
    }

    public string vb_linetype() {
      return linetype();
    }

    public Teigha.Core.LineWeight vb_lineWeight() {
      return lineWeight();
    }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }
}
}
