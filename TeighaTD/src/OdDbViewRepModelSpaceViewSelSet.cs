/*
 * Wraps a native database object that stores a set of object ids and makes it usable from managed
 * code through P/Invoke calls into TD_DbPINVOKE. After each native call, SWIGPendingException is
 * checked so that an error raised on the native side is rethrown as a managed exception. Instances
 * come from createObject or cast, which set ownership of the native pointer by whether a
 * MemoryTransaction is active. Dispose later frees that pointer only when this wrapper owns it.
 * The id set is written with setSelectedObjIds and read with selectedObjIds, and the four filer
 * overrides hand DWG and DXF reading and writing to the native object.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {

using Teigha.Core;

public class OdDbViewRepModelSpaceViewSelSet : OdDbObject {
  /// <summary>
  /// This class's own native pointer, kept apart from the upcast pointer held by the base class.
  /// HandleRef keeps this wrapper reachable while a native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbViewRepModelSpaceViewSelSet(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepModelSpaceViewSelSet obj) {
    // A null wrapper maps to a zero handle, so null can be passed wherever the native side takes a
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete call, so a repeated or nested Dispose
        // cannot delete the same native object twice. base.Dispose still runs when the handle is
        // already zero.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepModelSpaceViewSelSet(swigCPtr);
        }
        // A zero handle makes any later Dispose skip the native part.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbViewRepModelSpaceViewSelSet cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_cast(OdRxObject.getCPtr(pObj));
    OdDbViewRepModelSpaceViewSelSet result;
    // With an active transaction, an owning wrapper is registered with the transaction and a
    // second, non-owning wrapper is returned. The native object is then released with the
    // transaction, not when the caller disposes the result. Without a transaction, the returned
    // wrapper owns it.
    if (mt != null){
     mt.AddObject((OdDbViewRepModelSpaceViewSelSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelSpaceViewSelSet), ret, true));
     result = (OdDbViewRepModelSpaceViewSelSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelSpaceViewSelSet), ret, false);
    }
    else
     result = (OdDbViewRepModelSpaceViewSelSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelSpaceViewSelSet), ret, true);
    // The pending check runs after the wrappers are built, so on a native error they already exist
    // when the exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdRxClass desc() {
    // The descriptor wrapper is created with ownership false, so disposing it never deletes the
    // native class descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbViewRepModelSpaceViewSelSet createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_createObject();
    OdDbViewRepModelSpaceViewSelSet result;
    if (mt != null){
     mt.AddObject((OdDbViewRepModelSpaceViewSelSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelSpaceViewSelSet), ret, true));
     result = (OdDbViewRepModelSpaceViewSelSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelSpaceViewSelSet), ret, false);
    }
    else
     result = (OdDbViewRepModelSpaceViewSelSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelSpaceViewSelSet), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Static, so no instance is needed: the id and the array go to the native side as pointers, and
  /// its bool comes back unchanged.
  /// </summary>
  public static bool getSelectedObjIdsForView(OdDbObjectId arg0, OdDbObjectIdArray arg1) {
    bool ret = TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_getSelectedObjIdsForView(OdDbObjectId.getCPtr(arg0), OdDbObjectIdArray.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSelectedObjIds(OdDbObjectIdArray ids) {
    TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_setSelectedObjIds(swigCPtr, OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectIdArray selectedObjIds() {
    // The array wrapper is non-owning, so disposing it does not free the native array it points
    // at.
    OdDbObjectIdArray ret = new OdDbObjectIdArray(TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_selectedObjIds(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is cast to OdResult as is.
    int ret = TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer, so it can be called without a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepModelSpaceViewSelSet_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// A virtual pass-through to drawableType, so a subclass can override it.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
} // OdDbViewRepModelSpaceViewSelSet

}
