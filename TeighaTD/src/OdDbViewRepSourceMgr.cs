/*
 * Wraps a native manager that keeps source ids for view representations. Inventor source ids are
 * added or removed one at a time, and one model-space source id is set and read back. Storage
 * lives natively: each method passes an id by handle through OdDbObjectId.getCPtr and rethrows any
 * error the native call recorded. Creation, casting and disposal use the same transaction and
 * ownership handling as the other view-rep wrappers.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbViewRepSourceMgr : OdDbObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepSourceMgr(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepSourceMgr_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepSourceMgr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only a wrapper still owning the native object deletes it; ownership is dropped first, so a
  /// second call cannot delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepSourceMgr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Under an active transaction, the wrapper built with true is registered and a second one built
  /// with false is returned; otherwise a single wrapper built with true is returned.
  /// </summary>
  public static OdDbViewRepSourceMgr cast(OdRxObject pObj) {
    MemoryTransaction mTrans = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepSourceMgr_cast(OdRxObject.getCPtr(pObj));
    OdDbViewRepSourceMgr ret = null;
    if(null != mTrans)
    {
      mTrans.AddObject((OdDbViewRepSourceMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSourceMgr), cPtr, true));
      ret = (OdDbViewRepSourceMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSourceMgr), cPtr, false);
    } else {
      ret = (OdDbViewRepSourceMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSourceMgr), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepSourceMgr_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepSourceMgr_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbViewRepSourceMgr_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbViewRepSourceMgr createObject() {
    MemoryTransaction mTrans = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepSourceMgr_createObject();
    OdDbViewRepSourceMgr ret = null;
    if(null != mTrans)
    {
      mTrans.AddObject((OdDbViewRepSourceMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSourceMgr), cPtr, true));
      ret = (OdDbViewRepSourceMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSourceMgr), cPtr, false);
    } else {
      ret = (OdDbViewRepSourceMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSourceMgr), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No check is made on the managed side: whether removing an id never added, or adding one twice,
  /// changes anything is decided natively.
  /// </summary>
  public void removeInventorSourceId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbViewRepSourceMgr_removeInventorSourceId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addInventorSourceId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbViewRepSourceMgr_addInventorSourceId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nothing is validated here; a null OdDbObjectId reaches the native setter as a null pointer
  /// through getCPtr.
  /// </summary>
  public void setModelSpaceSourceId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbViewRepSourceMgr_setModelSpaceSourceId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId modelSpaceSourceId() {
    // Each call wraps the returned pointer in a new OdDbObjectId constructed with true, so callers
    // get a separate managed id object every time.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRepSourceMgr_modelSpaceSourceId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName( /*OdRxObject*/ IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepSourceMgr_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType(); being virtual, a derived wrapper can replace the
  /// result.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
