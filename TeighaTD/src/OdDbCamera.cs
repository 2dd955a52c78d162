/*
 * Wraps a native camera entity as a managed object derived from OdDbEntity, with every operation
 * forwarding to a TD_DbPINVOKE function on the stored native pointer. After each native call the
 * wrapper checks TD_DbPINVOKE.SWIGPendingException and rethrows anything the native side queued,
 * so native errors surface as managed exceptions before a result is returned. Factory-style
 * methods (cast, createObject, openView) share one ownership rule: when a MemoryManager
 * transaction is current, the transaction receives an owning wrapper and the caller gets a
 * non-owning one; otherwise the caller's wrapper owns the native object.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbCamera : OdDbEntity {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbCamera(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbCamera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbCamera obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
    // managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
	lock (this) {
		if(swigCPtr.Handle != IntPtr.Zero) {
		  // The native camera is deleted only if this wrapper owns it. Clearing swigCMemOwn first
		  // and zeroing the handle afterwards make a second Dispose a no-op for this class.
		  if (swigCMemOwn) {
			swigCMemOwn = false;
			TD_DbPINVOKE.delete_OdDbCamera(swigCPtr);
		  }
		  swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
		// The base Dispose runs even when the handle was already zero, so the base part is always
		// released through its own logic.
		base.Dispose(disposing);
	}
  }

  /// <summary>
  /// Returns the native result of casting pObj to a camera, wrapped under the transaction ownership
  /// rule described above.
  /// </summary>
  static public OdDbCamera cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr ret = TD_DbPINVOKE.OdDbCamera_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbCamera managedRet = null;
    if (mt!=null)
    {
        // Two wrappers share one native pointer here. The one added to the transaction owns it and
        // frees it when the transaction ends; the returned one must not be used after that.
        mt.AddObject((OdDbCamera)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCamera), ret, true));
        managedRet = (OdDbCamera)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCamera), ret, false);
    }
    else
        managedRet = (OdDbCamera)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCamera), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return managedRet;
  }

  /// <summary>
  /// The class descriptor is wrapped with ownership false, so disposing the returned wrapper does
  /// not delete the native descriptor.
  /// </summary>
  static public Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbCamera_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbCamera_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The native lookup result is wrapped without ownership, so the returned object is never
    // deleted through this wrapper.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbCamera_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership pattern as cast, applied to a newly created native camera; `new` hides the base
  /// createObject so callers get an OdDbCamera.
  /// </summary>
  static public new OdDbCamera createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr ret = TD_DbPINVOKE.OdDbCamera_createObject();
    OdDbCamera managedRet = null;
    if (mt!=null)
    {
        mt.AddObject((OdDbCamera)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCamera), ret, true));
        managedRet = (OdDbCamera)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCamera), ret, false);
    }
    else
        managedRet = (OdDbCamera)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbCamera), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return managedRet;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native int status is cast directly to OdResult without validation.
    int ret = TD_DbPINVOKE.OdDbCamera_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbCamera_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbCamera_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbCamera_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult subErase(bool erasing) {
    // Forwards the erasing flag unchanged; the native status is returned as OdResult.
    int ret = TD_DbPINVOKE.OdDbCamera_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDbCamera_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId view() {
    // The native call returns a new id object, and passing true makes this wrapper responsible for
    // deleting it.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbCamera_view(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setView(OdDbObjectId viewId) {
    // The id's pointer comes from getCPtr, so a null viewId reaches native code as a null pointer.
    TD_DbPINVOKE.OdDbCamera_setView(swigCPtr, OdDbObjectId.getCPtr(viewId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The two openView overloads differ only in the native entry point; this one passes openMode as
  /// its int value.
  /// </summary>
  public OdDbViewTableRecord openView(OpenMode openMode) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr ret = TD_DbPINVOKE.OdDbCamera_openView__SWIG_0(swigCPtr, (int)openMode);
    OdDbViewTableRecord managedRet = null;
    if (mt!=null)
    {
        // Same transaction ownership split as createObject: the transaction owns the record and
        // the caller's copy does not.
        mt.AddObject((OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), ret, true));
        managedRet = (OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), ret, false);
    }
    else
        managedRet = (OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return managedRet;
  }

  /// <summary>
  /// No mode is passed here, so the native side applies its own default.
  /// </summary>
  public OdDbViewTableRecord openView() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr ret = TD_DbPINVOKE.OdDbCamera_openView__SWIG_1(swigCPtr);
    OdDbViewTableRecord managedRet = null;
    if (mt!=null)
    {
        mt.AddObject((OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), ret, true));
        managedRet = (OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), ret, false);
    }
    else
        managedRet = (OdDbViewTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTableRecord), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return managedRet;
  }

  public void updateView() {
    TD_DbPINVOKE.OdDbCamera_updateView(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer, with no wrapper instance needed; `new` hides the base version of this
  /// static helper.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbCamera_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These vb_ members each forward to the inherited member of the same base name and add no logic.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
      gripStatus(status); }
  public Visibility vb_visibility() {
      return visibility(); }
  public string vb_material() {
      return material(); }
  public virtual CollisionType vb_collisionType() {
      return collisionType(); }
  public string vb_linetype() {
      return linetype(); }
  public Teigha.Core.LineWeight vb_lineWeight() {
      return lineWeight(); }
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType(); }

}

}
