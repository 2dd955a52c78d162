/*
 * Wraps a native lofted-surface object so managed code can create one, build it from cross
 * sections, guide curves, a path or blended edges, and read back its inputs, options and surface
 * kind. Every member forwards to a matching TD_DbPINVOKE entry point with the stored native
 * handle, then checks TD_DbPINVOKE.SWIGPendingException and rethrows any error the native side
 * recorded. Methods that return an entity or surface consult the current MemoryTransaction to
 * decide which wrapper is flagged as the owner. Dispose releases the native object only while this
 * wrapper still holds the owning flag.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// The base class receives an upcast pointer, while this class keeps its own HandleRef to the
/// pointer as passed in.
/// </summary>
public class OdDbLoftedSurface : OdDbSurface {
  /// <summary>
  /// Raw native pointer for this object, passed as the first argument to each native call here;
  /// Dispose sets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLoftedSurface(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLoftedSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef keeps this wrapper reachable for the garbage collector while a native call
    // that takes swigCPtr is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLoftedSurface obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer rather than a
    // managed NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing at once cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, and the handle is zeroed after it, so a
          // second Dispose finds a zero handle, skips both steps and only calls base.Dispose.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLoftedSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type, then wraps the resulting pointer, which may be
  /// null if the cast fails.
  /// </summary>
  public new static OdDbLoftedSurface cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLoftedSurface_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbLoftedSurface ret = null;
    // When a memory transaction is open, two wrappers share one pointer: the one handed to the
    // transaction gets the owning flag true, and the one returned gets false, so disposing the
    // returned wrapper does not delete the native object.
    if (trans != null)
    {
      trans.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLoftedSurface), cPtr, true) as OdDbLoftedSurface);
      ret = (OdDbLoftedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLoftedSurface), cPtr, false);
    }
    else
    {
      ret = (OdDbLoftedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLoftedSurface), cPtr, true);
    }
    // The pending-exception check runs only after wrapping, so a native failure still throws even
    // though a wrapper may already have been added to the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with the owning flag false, so disposing the returned
    // OdRxClass never deletes it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLoftedSurface_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the static desc, this asks the native object itself for its class, so it can report a
  /// derived class when the wrapper holds one.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLoftedSurface_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Passes protocolClass as a raw pointer; the returned object is wrapped without ownership.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLoftedSurface_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same transaction rule as cast: with a transaction open, the transaction's wrapper
  /// owns the new native object and the returned one does not.
  /// </summary>
  public new static OdDbLoftedSurface createObject() {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLoftedSurface_createObject();
    OdDbLoftedSurface ret = null;
    if (trans != null)
    {
      trans.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLoftedSurface), cPtr, true) as OdDbLoftedSurface);
      ret = (OdDbLoftedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLoftedSurface), cPtr, false);
    }
    else
    {
      ret = (OdDbLoftedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLoftedSurface), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the surface from cross sections, guide curves, an optional path and loft options, also
  /// passing the pSat stream; the native status code is cast directly to OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult createLoftedSurface(OdDbEntityPtrArray crossSectionCurves, OdDbEntityPtrArray guideCurves, OdDbEntity pPathCurve, OdDbLoftOptions loftOptions, Teigha.Core.OdStreamBuf pSat) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_createLoftedSurface__SWIG_0(swigCPtr, OdDbEntityPtrArray.getCPtr(crossSectionCurves), OdDbEntityPtrArray.getCPtr(guideCurves), OdDbEntity.getCPtr(pPathCurve), OdDbLoftOptions.getCPtr(loftOptions), Teigha.Core.OdStreamBuf.getCPtr(pSat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Same as the overload above but without a stream argument, calling the separate native
  /// overload.
  /// </summary>
  public virtual Teigha.Core.OdResult createLoftedSurface(OdDbEntityPtrArray crossSectionCurves, OdDbEntityPtrArray guideCurves, OdDbEntity pPathCurve, OdDbLoftOptions loftOptions) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_createLoftedSurface__SWIG_1(swigCPtr, OdDbEntityPtrArray.getCPtr(crossSectionCurves), OdDbEntityPtrArray.getCPtr(guideCurves), OdDbEntity.getCPtr(pPathCurve), OdDbLoftOptions.getCPtr(loftOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The options parameter is named loftOptions but has type OdDbBlendOptions; the call forwards
  /// the edges, options and stream.
  /// </summary>
  public virtual Teigha.Core.OdResult createBlendSurface(OdDbEntityPtrArray blendedEdges, OdDbBlendOptions loftOptions, Teigha.Core.OdStreamBuf pSat) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_createBlendSurface__SWIG_0(swigCPtr, OdDbEntityPtrArray.getCPtr(blendedEdges), OdDbBlendOptions.getCPtr(loftOptions), Teigha.Core.OdStreamBuf.getCPtr(pSat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult createBlendSurface(OdDbEntityPtrArray blendedEdges, OdDbBlendOptions loftOptions) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_createBlendSurface__SWIG_1(swigCPtr, OdDbEntityPtrArray.getCPtr(blendedEdges), OdDbBlendOptions.getCPtr(loftOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returns the count straight from the native object with no managed caching, so it reflects the
  /// surface as it is at the time of the call.
  /// </summary>
  public int numCrossSections() {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_numCrossSections(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idx is passed through unchecked; the returned entity follows the same transaction ownership
  /// rule as createObject.
  /// </summary>
  public OdDbEntity getCrossSection(int idx) {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLoftedSurface_getCrossSection(swigCPtr, idx);
    OdDbEntity ret = null;
    if (trans != null)
    {
      trans.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true) as OdDbEntity);
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
    {
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numGuideCurves() {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_numGuideCurves(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping and transaction ownership logic as getCrossSection, applied to the guide-curve
  /// list.
  /// </summary>
  public OdDbEntity getGuideCurve(int idx) {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLoftedSurface_getGuideCurve(swigCPtr, idx);
    OdDbEntity ret = null;
    if (trans != null)
    {
      trans.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true) as OdDbEntity);
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
    {
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes no index; the result is wrapped with the same ownership rule as the other entity
  /// getters.
  /// </summary>
  public OdDbEntity getPathEntity() {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLoftedSurface_getPathEntity(swigCPtr);
    OdDbEntity ret = null;
    if (trans != null)
    {
      trans.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true) as OdDbEntity);
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
    {
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies the OdDbLoftOptions instance and nothing is returned, so any result
  /// reaches the caller only through that object.
  /// </summary>
  public void getLoftOptions(OdDbLoftOptions loftOptions) {
    TD_DbPINVOKE.OdDbLoftedSurface_getLoftOptions(swigCPtr, OdDbLoftOptions.getCPtr(loftOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native status cast to OdResult instead of throwing on a rejected option set; only
  /// a pending native exception throws.
  /// </summary>
  public Teigha.Core.OdResult setLoftOptions(OdDbLoftOptions loftOptions) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_setLoftOptions(swigCPtr, OdDbLoftOptions.getCPtr(loftOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Forwards the matrix by pointer; the result is whatever status the native transform reports.
  /// </summary>
  public override Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The filer input overrides return a status, while the matching output overrides return nothing
  /// and can fail only through a pending exception.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbLoftedSurface_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLoftedSurface_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed through as a raw pointer without any managed marshalling.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual bool isDependent() {
    bool ret = TD_DbPINVOKE.OdDbLoftedSurface_isDependent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to LoftSurfaceType, so a value outside 0 to 2 would yield an
  /// unnamed enum value rather than an error.
  /// </summary>
  public OdDbLoftedSurface.LoftSurfaceType loftSurfaceType() {
    int ret = TD_DbPINVOKE.OdDbLoftedSurface_loftSurfaceType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbLoftedSurface.LoftSurfaceType)ret;
  }

  /// <summary>
  /// Static and given a raw pointer, so it queries whichever native object ptr refers to, not this
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbLoftedSurface_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member forwards to the inherited method of the same name without the prefix, adding
  /// no logic of its own.
  /// </summary>
  public virtual IntPtr vb_body() { return body(); }
  
  public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }
  
  public Visibility vb_visibility() { return visibility(); }
  
  public String vb_material() { return material(); }
  
  public virtual CollisionType vb_collisionType() { return collisionType(); }
  
  public String vb_linetype() { return linetype(); }
  
  public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }
  
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
  
/// <summary>
/// Values chain from kLoftSurf = 0, giving kLoftBlendSurf = 1 and kLoftNetworkSurf = 2;
/// loftSurfaceType depends on these numbers matching the native values.
/// </summary>
public enum LoftSurfaceType {
    kLoftSurf = 0,
    kLoftBlendSurf = kLoftSurf + 1,
    kLoftNetworkSurf = kLoftBlendSurf + 1
  }

}

}
