/*
 * Wraps a native line-style symbol component, linking a line-style piece to a block table record
 * and exposing its scale and 3D flags through TD_DbPINVOKE calls. Each accessor passes the native
 * handle, then rethrows any error the native side left pending. cast and createObject hand
 * ownership of the native object to an open MemoryTransaction when there is one, otherwise to the
 * returned wrapper. getGeomExtents fills a caller-supplied extents object rather than returning a
 * new one.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Native pointer kept as this derived type; the base holds the upcast pointer from the
/// constructor.
/// </summary>
public class OdDbLSSymbolComponent : OdDbLSComponent {
  private HandleRef swigCPtr;
  private object locker = new object();
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLSSymbolComponent(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLSSymbolComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLSSymbolComponent obj) {
    // Null input gives a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the native delete at most once: the ownership flag is cleared before the delete and the
  /// handle is zeroed afterwards. base.Dispose runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLSSymbolComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction open, the transaction keeps the owning wrapper and the caller gets a
  /// non-owning one over the same pointer; otherwise the caller's wrapper owns it.
  /// </summary>
  public static OdDbLSSymbolComponent cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction memTr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbLSSymbolComponent_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbLSSymbolComponent ret = null;
    if (memTr != null) {
      memTr.AddObject((OdDbLSSymbolComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSSymbolComponent), ptr, true));
      ret = (OdDbLSSymbolComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSSymbolComponent), ptr, false);
    } else {
      ret = (OdDbLSSymbolComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSSymbolComponent), ptr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor wrapper never owns the native class object.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSSymbolComponent_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSSymbolComponent_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as a non-owning OdRxObject; callers cast it to the protocol type requested.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLSSymbolComponent_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast.
  /// </summary>
  public static OdDbLSSymbolComponent createObject() {
    global::Teigha.Core.MemoryTransaction memTr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbLSSymbolComponent_createObject();
    OdDbLSSymbolComponent ret = null;
    if (memTr != null) {
      memTr.AddObject((OdDbLSSymbolComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSSymbolComponent), ptr, true));
      ret = (OdDbLSSymbolComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSSymbolComponent), ptr, false);
    } else {
      ret = (OdDbLSSymbolComponent)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSSymbolComponent), ptr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the non-owning wrappers elsewhere here, the id wrapper is built with ownership true, so
  /// it releases its own native id copy when disposed.
  /// </summary>
  public OdDbObjectId blockTableRecord() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLSSymbolComponent_blockTableRecord(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null blockId is passed as a zero handle through OdDbObjectId.getCPtr.
  /// </summary>
  public void setBlockTableRecord(OdDbObjectId blockId) {
    TD_DbPINVOKE.OdDbLSSymbolComponent_setBlockTableRecord(swigCPtr, OdDbObjectId.getCPtr(blockId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the supplied extents; the native result code is cast to OdResult and must be
  /// checked, since extents may be unchanged on failure.
  /// </summary>
  public override Teigha.Core.OdResult getGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbLSSymbolComponent_getGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Flag read separately from the storedUnitScale and unitScale values below.
  /// </summary>
  public bool hasUnitScale() {
    bool ret = TD_DbPINVOKE.OdDbLSSymbolComponent_hasUnitScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHasUnitScale(bool bSet) {
    TD_DbPINVOKE.OdDbLSSymbolComponent_setHasUnitScale(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Is3d() {
    bool ret = TD_DbPINVOKE.OdDbLSSymbolComponent_Is3d(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIs3d(bool bSet) {
    TD_DbPINVOKE.OdDbLSSymbolComponent_setIs3d(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read and written through entry points separate from unitScale, so setting one does not go
  /// through the other's setter.
  /// </summary>
  public double storedUnitScale() {
    double ret = TD_DbPINVOKE.OdDbLSSymbolComponent_storedUnitScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStoredUnitScale(double fScale) {
    TD_DbPINVOKE.OdDbLSSymbolComponent_setStoredUnitScale(swigCPtr, fScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double unitScale() {
    double ret = TD_DbPINVOKE.OdDbLSSymbolComponent_unitScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnitScale(double fScale) {
    TD_DbPINVOKE.OdDbLSSymbolComponent_setUnitScale(swigCPtr, fScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and hiding the base version; it asks native code for the class name of the object at
  /// the given pointer.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbLSSymbolComponent_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
       
  }

  /// <summary>
  /// Hides any inherited member of this name and forwards to drawableType.
  /// </summary>
  new
    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() 
  { return drawableType(); }
}

}
