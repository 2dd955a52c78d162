using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbCurve : OdDbEntity {
  /// <summary>
  /// Pointer typed as OdDbCurve. Subclasses such as OdDbCircle keep their own, more derived
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Receives the entity-level pointer through the native upcast. Ownership passes up with
  /// cMemoryOwn.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbCurve(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is reset first so the delete runs at most once
        // per wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbCurve cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbCurve_cast(OdRxObject.getCPtr(pObj));
    OdDbCurve ret = null;
    // In a transaction the returned curve does not own its native object; the copy handed to the
    // transaction does.
    if(mt != null){
      mt.AddObject((OdDbCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurve), cPtr, true));
      ret = (OdDbCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurve), cPtr, false);
    }
    else
      ret = (OdDbCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurve), cPtr, true);
    // Native failures are stored as pending and rethrown here, after the wrappers have been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The class descriptor wrapper is non-owning and is not deleted on Dispose.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbCurve_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbCurve_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Returned as plain OdRxObject and non-owning; callers cast it to the protocol type
    // themselves.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbCurve_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbCurve createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbCurve_createObject();
    OdDbCurve ret = null;
    if(mt != null){
      mt.AddObject((OdDbCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurve), cPtr, true));
      ret = (OdDbCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurve), cPtr, false);
    }
    else
      ret = (OdDbCurve)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCurve), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int findVertexIndex(OdDbVertex vert) {
    int ret = TD_DbPINVOKE.OdDbCurve_findVertexIndex(swigCPtr, OdDbVertex.getCPtr(vert));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Failure is reported through the OdResult code, not an exception. Only a pending native error
  /// throws.
  /// </summary>
  public virtual Teigha.Core.OdResult getArea(out double area) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getArea(swigCPtr, out area);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both distance and parameter values pass straight to native code with no range check here.
  /// </summary>
  public virtual Teigha.Core.OdResult getDistAtParam(double param, out double dist) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getDistAtParam(swigCPtr, param, out dist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getEndParam(out double endParam) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getEndParam(swigCPtr, out endParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is written into the point the caller passes in. A null point reaches native code as
  /// a zero pointer.
  /// </summary>
  public virtual Teigha.Core.OdResult getEndPoint(Teigha.Core.OdGePoint3d endPoint) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getEndPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(endPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getEndPoint, the derivative is written into the supplied vector, not returned.
  /// </summary>
  public virtual Teigha.Core.OdResult getFirstDeriv(double param, Teigha.Core.OdGeVector3d firstDeriv) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getFirstDeriv(swigCPtr, param, Teigha.Core.OdGeVector3d.getCPtr(firstDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no tolerance given, this maps to a separate native entry point from the overload below.
  /// </summary>
  public virtual Teigha.Core.OdResult getOdGeCurve(out Teigha.Core.OdGeCurve3d pGeCurve) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getOdGeCurve__SWIG_0(swigCPtr, out pGeCurve);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getOdGeCurve(out Teigha.Core.OdGeCurve3d pGeCurve, Teigha.Core.OdGeTol tol) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getOdGeCurve__SWIG_1(swigCPtr, out pGeCurve, Teigha.Core.OdGeTol.getCPtr(tol));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getParamAtDist(double dist, out double param) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getParamAtDist(swigCPtr, dist, out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getParamAtPoint(Teigha.Core.OdGePoint3d pointOnCurve, out double param) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getParamAtPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pointOnCurve), out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The plane is filled in place. planarity arrives as a raw native value cast to Planarity.
  /// </summary>
  public virtual Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out OdDbCurve.Planarity planarity) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getPointAtParam(double param, Teigha.Core.OdGePoint3d pointOnCurve) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getPointAtParam(swigCPtr, param, Teigha.Core.OdGePoint3d.getCPtr(pointOnCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getSecondDeriv(double param, Teigha.Core.OdGeVector3d secondDeriv) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getSecondDeriv(swigCPtr, param, Teigha.Core.OdGeVector3d.getCPtr(secondDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// params_ has a trailing underscore because params is a C# keyword. Both arrays are passed by
  /// native pointer.
  /// </summary>
  public virtual Teigha.Core.OdResult getSplitCurves(Teigha.Core.OdGeDoubleArray params_, Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getSplitCurves(swigCPtr, Teigha.Core.OdGeDoubleArray.getCPtr(params_), Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getStartParam(out double startParam) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getStartParam(swigCPtr, out startParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult getStartPoint(Teigha.Core.OdGePoint3d startPoint) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_getStartPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(startPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isClosed() {
    bool ret = TD_DbPINVOKE.OdDbCurve_isClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isPeriodic() {
    bool ret = TD_DbPINVOKE.OdDbCurve_isPeriodic(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverses the native curve in place and reports the outcome only through the returned OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult reverseCurve() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_reverseCurve(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three setFromOdGeCurve overloads each map to their own native entry, one per argument
  /// count.
  /// </summary>
  public virtual Teigha.Core.OdResult setFromOdGeCurve(Teigha.Core.OdGeCurve3d geCurve) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_setFromOdGeCurve__SWIG_0(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setFromOdGeCurve(Teigha.Core.OdGeCurve3d geCurve, Teigha.Core.OdGeVector3d normal) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_setFromOdGeCurve__SWIG_1(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve), Teigha.Core.OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult setFromOdGeCurve(Teigha.Core.OdGeCurve3d geCurve, Teigha.Core.OdGeVector3d normal, Teigha.Core.OdGeTol tol) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbCurve_setFromOdGeCurve__SWIG_2(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve), Teigha.Core.OdGeVector3d.getCPtr(normal), Teigha.Core.OdGeTol.getCPtr(tol));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbCurve_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  /// <summary>
  /// Crosses the native boundary as a raw integer, so these numbers must match the native
  /// enumeration.
  /// </summary>
  public enum Planarity {
    kNonPlanar = 0,
    kPlanar = 1,
    kLinear = 2
  }
}

}
