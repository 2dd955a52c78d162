/*
 * Wraps a native swept-surface object for .NET. Each method passes the held native handle to a
 * matching TD_DbPINVOKE entry point, then rethrows any exception that the native call recorded.
 * The methods that return objects (cast, createObject, getSweepEntity, getPathEntity) wrap the
 * returned pointer, and when a memory transaction is active they also register a second wrapper
 * with it. Dispose releases the native object at most once, and only while this wrapper holds the
 * ownership flag. The vb_ methods expose inherited members under alternative names.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbSweptSurface : OdDbSurface {
  /// <summary>
  /// Native pointer viewed as this derived type; the base class receives a separately upcast
  /// pointer, so the two handles need not hold the same address.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSweptSurface(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSweptSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the un-upcast pointer, because every OdDbSweptSurface_* call below expects the
    // derived-type address rather than the base view.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSweptSurface obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safe to call more than once: after the first pass the handle is zero, so later calls go
  /// straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so that no later path can reach
          // delete_OdDbSweptSurface a second time for the same pointer.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSweptSurface(swigCPtr);
        }
        // Zeroing the handle makes the check above fail on any repeat Dispose, and leaves later
        // native calls with a null pointer instead of a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbSweptSurface cast(Teigha.Core.OdRxObject pObj) {
    // The transaction is looked up before the native call, so the wrapper is registered with
    // whichever transaction is current at the time of the call.
    Teigha.Core.MemoryTransaction mt = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSweptSurface_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbSweptSurface ret = null;
    // With a transaction, two wrappers share one native pointer: the one built with the flag true
    // goes to the transaction, and the caller gets one built with false. Without a transaction,
    // the caller's wrapper alone is built with true.
    if(mt != null) {
      mt.AddObject(Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbSweptSurface), cPtr, true ) as OdDbSweptSurface);
      ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbSweptSurface), cPtr, false ) as OdDbSweptSurface;
    } else {
      ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbSweptSurface), cPtr, true ) as OdDbSweptSurface;
    }
    // The pending-exception check runs only after the wrappers exist, so when it throws, a wrapper
    // may already have been added to the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with the flag false, so disposing the returned OdRxClass
    // does not release it through this path.
    Teigha.Core.OdRxClass ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSweptSurface_desc(), false ) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Returns the runtime class of the native object, which may be a subclass of the type that
    // desc() reports.
    Teigha.Core.OdRxClass ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSweptSurface_isA(swigCPtr), false ) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Wraps whatever protocol object the native side returns for protocolClass, with the flag
    // false.
    Teigha.Core.OdRxObject ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSweptSurface_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false ) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same transaction rule as cast: with a transaction active, the caller's wrapper is
  /// built with the flag false.
  /// </summary>
  public static OdDbSweptSurface createObject() {
    Teigha.Core.MemoryTransaction mt = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSweptSurface_createObject();
    OdDbSweptSurface ret = null;
    if(mt != null) {
      mt.AddObject(Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbSweptSurface), cPtr, true ) as OdDbSweptSurface);
      ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbSweptSurface), cPtr, false ) as OdDbSweptSurface;
    } else {
      ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbSweptSurface), cPtr, true ) as OdDbSweptSurface;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload also hands a stream buffer to the native call; the three-argument form below
  /// calls a separate native entry point without it.
  /// </summary>
  public virtual Teigha.Core.OdResult createSweptSurface(OdDbEntity pSweepEnt, OdDbEntity pPathEnt, OdDbSweepOptions sweepOptions, Teigha.Core.OdStreamBuf pSat) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSweptSurface_createSweptSurface__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pSweepEnt), OdDbEntity.getCPtr(pPathEnt), OdDbSweepOptions.getCPtr(sweepOptions), Teigha.Core.OdStreamBuf.getCPtr(pSat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult createSweptSurface(OdDbEntity pSweepEnt, OdDbEntity pPathEnt, OdDbSweepOptions sweepOptions) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSweptSurface_createSweptSurface__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pSweepEnt), OdDbEntity.getCPtr(pPathEnt), OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned entity wrapper follows the same transaction and ownership-flag pattern as
  /// createObject.
  /// </summary>
  public OdDbEntity getSweepEntity() {
    Teigha.Core.MemoryTransaction mt = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSweptSurface_getSweepEntity(swigCPtr);
    OdDbEntity ret = null;
    if(mt != null) {
      mt.AddObject(Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbEntity), cPtr, true ) as OdDbEntity);
      ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbEntity), cPtr, false ) as OdDbEntity;
    } else {
      ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbEntity), cPtr, true ) as OdDbEntity;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping pattern as getSweepEntity, applied to the path entity's pointer.
  /// </summary>
  public OdDbEntity getPathEntity() {
    Teigha.Core.MemoryTransaction mt = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSweptSurface_getPathEntity(swigCPtr);
    OdDbEntity ret = null;
    if(mt != null) {
      mt.AddObject(Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbEntity), cPtr, true ) as OdDbEntity);
      ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbEntity), cPtr, false ) as OdDbEntity;
    } else {
      ret = Core.Helpers.odrxCreateObjectInternalUniversal( typeof(OdDbEntity), cPtr, true ) as OdDbEntity;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a caller-supplied OdDbSweepOptions instance and passes its pointer to the native call,
  /// rather than returning a new object.
  /// </summary>
  public void getSweepOptions(OdDbSweepOptions sweepOptions) {
    TD_DbPINVOKE.OdDbSweptSurface_getSweepOptions(swigCPtr, OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSweepOptions(OdDbSweepOptions sweepOptions) {
    TD_DbPINVOKE.OdDbSweptSurface_setSweepOptions(swigCPtr, OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The OdResult is the status of the call; check it before relying on len.
  /// </summary>
  public Teigha.Core.OdResult getPathLength(out double len) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSweptSurface_getPathLength(swigCPtr, out len);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the inherited transform hook, so callers reach the swept surface's own native
  /// implementation.
  /// </summary>
  public override Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSweptSurface_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads fields from a DWG filer; dwgOutFields below is its counterpart for writing.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSweptSurface_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSweptSurface_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF pair mirrors the DWG pair above, taking a DXF filer instead.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSweptSurface_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSweptSurface_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is a raw pointer, passed to the native call unchanged.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(System.IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbSweptSurface_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isDependent() {
    bool ret = TD_DbPINVOKE.OdDbSweptSurface_isDependent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and based on a raw pointer, so it can be called before any wrapper exists for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSweptSurface_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ methods only call the inherited member of the matching name, so they return or set
  /// exactly what that member does.
  /// </summary>
  public virtual IntPtr vb_body() {
    return body();
  }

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
