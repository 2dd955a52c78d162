/*
 * Wraps a native motion path object so managed code can use it, passing each call through
 * TD_DbPINVOKE and rethrowing any exception the native side queued during that call. Each instance
 * keeps a handle to the native object and a flag that says whether it owns it, and Dispose frees
 * the native object only when that flag is set. createObject and cast decide ownership from the
 * current memory transaction. The remaining members get and set the object's ids, frame count,
 * frame rate and corner deceleration, and read or write it through DWG and DXF filers.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

/**
 * This class represents Motion Paths in an OdDbDatabase instance.
 *
 * Library: TD_Db
 *
 * {group:Other_Classes} OdDbMotionPath : OdDbObject
 */
public class OdDbMotionPath : OdDbObject {
  /// <summary>
  /// The base class receives the pointer converted to the base type, while this class keeps the
  /// unconverted pointer in its own swigCPtr for its native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMotionPath(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMotionPath_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbMotionPath obj) {
    // A null wrapper maps to a handle with a zero pointer, so native calls receive a null object
    // instead of this method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls cannot both free the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a second Dispose skips the
          // delete and the native object is freed at most once.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMotionPath(swigCPtr);
        }
        // The handle is reset even for non-owning wrappers, so later calls through this wrapper
        // pass a zero pointer instead of one that may already be freed.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a wrapper for the same native object if the native cast succeeds, with ownership
  /// decided the same way as in createObject.
  /// </summary>
  public static new OdDbMotionPath cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr ptr = TD_DbPINVOKE.OdDbMotionPath_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbMotionPath ret;
    // With an active transaction, the transaction keeps an owning wrapper and the caller gets a
    // non-owning one, so the native object lives until the transaction ends and not until the
    // returned wrapper is disposed.
    if (mtr != null) {
        mtr.AddObject((OdDbMotionPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMotionPath), ptr, true));
        ret = (OdDbMotionPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMotionPath), ptr, false);
    }
    else
        ret = (OdDbMotionPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMotionPath), ptr, true);
    // Native errors are recorded as pending during the call and only surface here, after the
    // wrapper has been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the returned wrapper leaves
    // the native descriptor in place.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMotionPath_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMotionPath_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned protocol object is wrapped without ownership.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbMotionPath_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Without an active transaction, the returned wrapper owns the new native object, and disposing
  /// it deletes that object.
  /// </summary>
  public static new OdDbMotionPath createObject() {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr ptr = TD_DbPINVOKE.OdDbMotionPath_createObject();
    OdDbMotionPath ret;
    if (mtr != null) {
        mtr.AddObject((OdDbMotionPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMotionPath), ptr, true));
        ret = (OdDbMotionPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMotionPath), ptr, false);
    }
    else
        ret = (OdDbMotionPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMotionPath), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCameraPath(OdDbObjectId pathId) {
    TD_DbPINVOKE.OdDbMotionPath_setCameraPath(swigCPtr, OdDbObjectId.getCPtr(pathId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId cameraPath() {
    // The returned id wrapper is constructed as owner of the native pointer that the call returns.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMotionPath_cameraPath(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTargetPath(OdDbObjectId pathId) {
    TD_DbPINVOKE.OdDbMotionPath_setTargetPath(swigCPtr, OdDbObjectId.getCPtr(pathId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId targetPath() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMotionPath_targetPath(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViewTableRecordId(OdDbObjectId viewId) {
    TD_DbPINVOKE.OdDbMotionPath_setViewTableRecordId(swigCPtr, OdDbObjectId.getCPtr(viewId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId viewTableRecordId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMotionPath_viewTableRecordId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count goes to the native object as given, with no range check in this method.
  /// </summary>
  public void setFrames(uint nFrames) {
    TD_DbPINVOKE.OdDbMotionPath_setFrames(swigCPtr, nFrames);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint frames() {
    uint ret = TD_DbPINVOKE.OdDbMotionPath_frames(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setFrames, the rate is passed on unchecked.
  /// </summary>
  public void setFrameRate(uint nRate) {
    TD_DbPINVOKE.OdDbMotionPath_setFrameRate(swigCPtr, nRate);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint frameRate() {
    uint ret = TD_DbPINVOKE.OdDbMotionPath_frameRate(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCornerDecel(bool bCornerDecel) {
    TD_DbPINVOKE.OdDbMotionPath_setCornerDecel(swigCPtr, bCornerDecel);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool cornerDecel() {
    bool ret = TD_DbPINVOKE.OdDbMotionPath_cornerDecel(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native result comes back as an int and is cast to OdResult, so any code the native side
    // returns passes through unchanged.
    int ret = TD_DbPINVOKE.OdDbMotionPath_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbMotionPath_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbMotionPath_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbMotionPath_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can name the native class without a wrapper having been
  /// built.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbMotionPath_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates to drawableType and can be overridden.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); } 
  /// <summary>
  /// Points to this class's native object. It is kept apart from any handle in the base class and
  /// is reset to zero by Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
}
}
