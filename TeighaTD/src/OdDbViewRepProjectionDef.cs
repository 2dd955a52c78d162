/*
 * Wraps a native database object through TD_DbPINVOKE with only the generic members: creation,
 * cast, class description, protocol query and disposal. It has no data accessors of its own. Each
 * native call is followed by a SWIGPendingException check that rethrows native errors in managed
 * code. Whether a new wrapper owns its native object depends on whether a MemoryTransaction is
 * active, and only an owning wrapper deletes that object in Dispose.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {

using Teigha.Core;

public class OdDbViewRepProjectionDef : OdDbObject {
  /// <summary>
  /// This class's native pointer, stored separately from the upcast pointer passed to the base.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbViewRepProjectionDef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepProjectionDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepProjectionDef obj) {
    // Null maps to a zero handle, which the native side receives as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag first means a repeated or nested Dispose skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepProjectionDef(swigCPtr);
        }
        // The zeroed handle marks the wrapper as disposed for later calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbViewRepProjectionDef cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewRepProjectionDef_cast(OdRxObject.getCPtr(pObj));
    OdDbViewRepProjectionDef result;
    // An active transaction receives the owning wrapper and the caller gets a non-owning one. With
    // no transaction, the returned wrapper owns the native object.
    if (mt != null){
     mt.AddObject((OdDbViewRepProjectionDef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepProjectionDef), ret, true));
     result = (OdDbViewRepProjectionDef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepProjectionDef), ret, false);
    }
    else
     result = (OdDbViewRepProjectionDef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepProjectionDef), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdRxClass desc() {
    // Created with ownership false, so the native descriptor outlives the returned wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepProjectionDef_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepProjectionDef_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbViewRepProjectionDef_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbViewRepProjectionDef createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewRepProjectionDef_createObject();
    OdDbViewRepProjectionDef result;
    if (mt != null){
     mt.AddObject((OdDbViewRepProjectionDef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepProjectionDef), ret, true));
     result = (OdDbViewRepProjectionDef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepProjectionDef), ret, false);
    }
    else
     result = (OdDbViewRepProjectionDef)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepProjectionDef), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Works on a raw pointer, with no wrapper needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepProjectionDef_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
} // OdDbViewRepProjectionDef

}
