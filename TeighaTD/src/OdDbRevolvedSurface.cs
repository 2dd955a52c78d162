/*
 * Wraps a native revolved-surface object: every instance method passes the stored native handle to
 * a matching TD_DbPINVOKE entry point and returns what native code gives back. Creation and
 * casting build wrappers through odrxCreateObjectInternalUniversal. When a memory transaction is
 * active, the transaction holds an owning wrapper and the caller gets a non-owning one over the
 * same pointer. After every native call the code checks SWIGPendingException and rethrows any
 * exception native code recorded, so native failures surface as managed exceptions. Dispose
 * deletes the native object only when this wrapper owns it, then clears the handle and hands off
 * to the base class.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbRevolvedSurface : OdDbSurface {
  /// <summary>
  /// Native address of this object as this type. The base class receives a separately upcast
  /// address, so the two can differ for the same object. It is reset to a zero handle by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbRevolvedSurface(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRevolvedSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRevolvedSurface obj) {
    // A null wrapper maps to a zero handle, so native entry points receive a null pointer instead
    // of the call throwing NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deleting, so a repeated Dispose skips the delete
          // and the native object is freed at most once through this wrapper.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRevolvedSurface(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through this instance pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every path, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type and wraps the resulting pointer. Ownership follows
  /// the same transaction rule as createObject.
  /// </summary>
  public new static OdDbRevolvedSurface cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbRevolvedSurface_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbRevolvedSurface ret = null;
    if (mt != null)
    {
            // With a transaction active, the owning wrapper goes to the transaction, so the native
            // object lives until the transaction releases it rather than until the returned
            // wrapper is disposed.
            mt.AddObject(ret = (OdDbRevolvedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRevolvedSurface), ptr, true));
            // This replaces the owning reference with a second, non-owning wrapper over the same
            // pointer, so disposing the returned object never deletes the native object.
            ret = (OdDbRevolvedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRevolvedSurface), ptr, false);
    }
    else {
            // With no transaction, the caller's wrapper owns the native object and deletes it on
            // Dispose.
            ret = (OdDbRevolvedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRevolvedSurface), ptr, true);
    }
    // The pending-exception check runs only after the wrapper is built, so a native error still
    // throws here after a wrapper has been created.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type as a non-owning wrapper. isA returns the descriptor
  /// of the actual runtime instance.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRevolvedSurface_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRevolvedSurface_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol extension object for protocolClass on this instance. The result is
  /// wrapped without ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbRevolvedSurface_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object. With a transaction active, the transaction owns it and the
  /// returned wrapper does not, as in cast.
  /// </summary>
  public static new OdDbRevolvedSurface createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbRevolvedSurface_createObject();
    OdDbRevolvedSurface ret = null;
    if (mt != null)
    {
            mt.AddObject(ret = (OdDbRevolvedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRevolvedSurface), ptr, true));
            ret = (OdDbRevolvedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRevolvedSurface), ptr, false);
    }
    else {
            ret = (OdDbRevolvedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRevolvedSurface), ptr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the surface by revolving pRevEnt about the axis given by axisPnt and axisDir. It also
  /// passes pSat to native code. Failure is reported through the returned OdResult, not by an
  /// exception, unless native code records one.
  /// </summary>
  public virtual Teigha.Core.OdResult createRevolvedSurface(OdDbEntity pRevEnt, Teigha.Core.OdGePoint3d axisPnt, Teigha.Core.OdGeVector3d axisDir, double revAngle, double startAngle, OdDbRevolveOptions revolveOptions, Teigha.Core.OdStreamBuf pSat) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRevolvedSurface_createRevolvedSurface__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pRevEnt), Teigha.Core.OdGePoint3d.getCPtr(axisPnt), Teigha.Core.OdGeVector3d.getCPtr(axisDir), revAngle, startAngle, OdDbRevolveOptions.getCPtr(revolveOptions), Teigha.Core.OdStreamBuf.getCPtr(pSat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without a stream argument; it calls a different native entry
  /// point.
  /// </summary>
  public virtual Teigha.Core.OdResult createRevolvedSurface(OdDbEntity pRevEnt, Teigha.Core.OdGePoint3d axisPnt, Teigha.Core.OdGeVector3d axisDir, double revAngle, double startAngle, OdDbRevolveOptions revolveOptions) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRevolvedSurface_createRevolvedSurface__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pRevEnt), Teigha.Core.OdGePoint3d.getCPtr(axisPnt), Teigha.Core.OdGeVector3d.getCPtr(axisDir), revAngle, startAngle, OdDbRevolveOptions.getCPtr(revolveOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbEntity getRevolveEntity() {
    // The returned entity wrapper does not own its native object, so disposing it leaves that
    // object alive.
    OdDbEntity ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), TD_DbPINVOKE.OdDbRevolvedSurface_getRevolveEntity(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d getAxisPnt() {
    // The point returned by native code is wrapped with ownership, so this wrapper frees that
    // point on Dispose.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbRevolvedSurface_getAxisPnt(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAxisPnt(Teigha.Core.OdGePoint3d pnt) {
    TD_DbPINVOKE.OdDbRevolvedSurface_setAxisPnt(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pnt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGeVector3d getAxisVec() {
    // Like getAxisPnt, the returned vector wrapper owns its native vector.
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbRevolvedSurface_getAxisVec(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAxisVec(Teigha.Core.OdGeVector3d vec) {
    TD_DbPINVOKE.OdDbRevolvedSurface_setAxisVec(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(vec));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getRevolveAngle() {
    double ret = TD_DbPINVOKE.OdDbRevolvedSurface_getRevolveAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRevolveAngle(double ang) {
    TD_DbPINVOKE.OdDbRevolvedSurface_setRevolveAngle(swigCPtr, ang);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getStartAngle() {
    double ret = TD_DbPINVOKE.OdDbRevolvedSurface_getStartAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStartAngle(double startAng) {
    TD_DbPINVOKE.OdDbRevolvedSurface_setStartAngle(swigCPtr, startAng);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing. Native code writes the options into the caller-supplied revolveOptions
  /// object, so the caller must pass an existing instance.
  /// </summary>
  public void getRevolveOptions(OdDbRevolveOptions revolveOptions) {
    TD_DbPINVOKE.OdDbRevolvedSurface_getRevolveOptions(swigCPtr, OdDbRevolveOptions.getCPtr(revolveOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRevolveOptions(OdDbRevolveOptions revolveOptions) {
    TD_DbPINVOKE.OdDbRevolvedSurface_setRevolveOptions(swigCPtr, OdDbRevolveOptions.getCPtr(revolveOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets axis point, axis vector, revolve angle and options in one native call. Start angle is not
  /// among its arguments and is set through setStartAngle.
  /// </summary>
  public void setRevolve(Teigha.Core.OdGePoint3d axisPnt, Teigha.Core.OdGeVector3d axisVec, double revAngle, OdDbRevolveOptions revolveOptions) {
    TD_DbPINVOKE.OdDbRevolvedSurface_setRevolve(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(axisPnt), Teigha.Core.OdGeVector3d.getCPtr(axisVec), revAngle, OdDbRevolveOptions.getCPtr(revolveOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Applies xfm to the surface in native code and returns the native status code.
  /// </summary>
  public override Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRevolvedSurface_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer. dwgOutFields writes them, and dxfInFields and
  /// dxfOutFields do the same for DXF filers.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRevolvedSurface_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbRevolvedSurface_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRevolvedSurface_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbRevolvedSurface_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed to native code unchanged as a raw pointer. The caller supplies memory valid
  /// for native code to write into.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRevolvedSurface_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to native code and returns its answer as is.
  /// </summary>
  public virtual bool isDependent() {
    bool ret = TD_DbPINVOKE.OdDbRevolvedSurface_isDependent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer rather than an instance and hides the base version with new, so the
  /// call that runs depends on the static type used.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbRevolvedSurface_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member forwards to the inherited member of the same name without the prefix and adds
  /// no logic of its own.
  /// </summary>
  public virtual IntPtr vb_body() {
      return body();
  }
  
  /// <summary>
  /// Passes status straight to the inherited gripStatus.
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

  /// <summary>
  /// Declared virtual, like vb_body and vb_drawableType, so derived wrappers can override it. The
  /// other vb_ members cannot be overridden.
  /// </summary>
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
