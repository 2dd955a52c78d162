/*
 * Wraps a native UCS table record behind a handle, and each member forwards swigCPtr to a
 * TD_DbPINVOKE entry point. After that native call it rethrows any exception the native side left
 * pending in SWIGPendingException. Instances come from the constructor, cast or createObject; the
 * latter two check the current MemoryTransaction to decide which wrapper holds the ownership flag.
 * Dispose deletes the native object only when this wrapper holds that flag. The origin, axis and
 * per-view base-origin accessors read and write the record's coordinate data, and the dwg/dxf
 * field methods move that data through a filer supplied by the caller.
 */
namespace Teigha.TD;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbUCSTableRecord : OdDbSymbolTableRecord {
  /// <summary>
  /// Holds the pointer as this derived type. The base constructor instead receives the value
  /// returned by OdDbUCSTableRecord_SWIGUpcast, so the two handles need not be equal.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// cMemoryOwn decides whether Dispose will call delete_OdDbUCSTableRecord for cPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbUCSTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbUCSTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbUCSTableRecord obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the native object only when this wrapper owns it, then zeroes the handle so a second
  /// Dispose skips the delete. base.Dispose runs in every case, including when the handle was
  /// already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even a re-entrant Dispose on this
          // instance cannot delete the same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbUCSTableRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDbUCSTableRecord cast(Teigha.Core.OdRxObject pObj) {
    // The transaction must be read before the wrappers are built, because its presence chooses
    // which wrapper is created with ownership true.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbUCSTableRecord_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbUCSTableRecord ret = null;
    // With a transaction open, two wrappers over the same cPtr are requested: the one given to
    // mt.AddObject with ownership true, the returned one with false. Without a transaction, the
    // returned wrapper is requested with ownership true.
    if (mt != null) {
      mt.AddObject((OdDbUCSTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUCSTableRecord), cPtr, true));
      ret = (OdDbUCSTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUCSTableRecord), cPtr, false);
    }
    else
      ret = (OdDbUCSTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUCSTableRecord), cPtr, true);
    // This check runs after the wrappers exist. If the native cast raised an exception while a
    // transaction is open, the owning wrapper is already registered with it when the throw
    // happens.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is requested with ownership false, so disposing the returned wrapper
    // does not ask to delete the descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbUCSTableRecord_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbUCSTableRecord_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbUCSTableRecord_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership split as cast, but over a newly created native record instead of a
  /// converted pointer.
  /// </summary>
  public static new OdDbUCSTableRecord createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbUCSTableRecord_createObject();
    OdDbUCSTableRecord ret = null;
    if (mt != null) {
      mt.AddObject((OdDbUCSTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUCSTableRecord), cPtr, true));
      ret = (OdDbUCSTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUCSTableRecord), cPtr, false);
    }
    else
      ret = (OdDbUCSTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUCSTableRecord), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d origin() {
    // The returned point is built with true as its ownership flag, so the caller gets its own
    // wrapper rather than a view into the record.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbUCSTableRecord_origin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOrigin(Teigha.Core.OdGePoint3d gePoint) {
    // A null gePoint becomes a zero handle through getCPtr and reaches the native setter as such.
    TD_DbPINVOKE.OdDbUCSTableRecord_setOrigin(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(gePoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGeVector3d xAxis() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbUCSTableRecord_xAxis(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXAxis(Teigha.Core.OdGeVector3d geXVector) {
    TD_DbPINVOKE.OdDbUCSTableRecord_setXAxis(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(geXVector));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGeVector3d yAxis() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbUCSTableRecord_yAxis(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setYAxis(Teigha.Core.OdGeVector3d geYVector) {
    TD_DbPINVOKE.OdDbUCSTableRecord_setYAxis(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(geYVector));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d ucsBaseOrigin(Teigha.Core.OrthographicView nView) {
    // The view enum crosses the native boundary as its int value, so nView selects which stored
    // base origin is read.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbUCSTableRecord_ucsBaseOrigin(swigCPtr, (int)nView), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUcsBaseOrigin(Teigha.Core.OdGePoint3d gePoint, Teigha.Core.OrthographicView nView) {
    // Writes the base origin for the single view named by nView; the other views' origins are not
    // passed.
    TD_DbPINVOKE.OdDbUCSTableRecord_setUcsBaseOrigin(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(gePoint), (int)nView);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw pClsid pointer goes to native code unchanged. The outcome is returned as an OdResult
  /// and is not thrown, unless an exception is pending.
  /// </summary>
  public new virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbUCSTableRecord_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Failures reading from the filer come back as the OdResult value. Only an exception pending on
  /// the native side is thrown.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbUCSTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbUCSTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbUCSTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbUCSTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The R12 variants use separate native entry points from dxfInFields and dxfOutFields while
  /// taking the same filer type.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbUCSTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbUCSTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and given a raw pointer, so a class name can be read before any wrapper for that
  /// pointer exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbUCSTableRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates to origin, so both return a new point built with ownership true.
  /// </summary>
  public new Teigha.Core.OdGePoint3d vb_origin() {
    return origin();
  }

  /// <summary>
  /// Delegates to drawableType, which this class does not override.
  /// </summary>
  public virtual new Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}
