/*
 * Wraps a native object of class OdDbPointCloudDefReactor for managed code. It has the same
 * structure as the other wrapper: a held native pointer, a Dispose that deletes only owned
 * objects, and cast/createObject, which share ownership with a current MemoryTransaction. It
 * forwards filing and the erased/modified notifications to native code and exposes a static enable
 * flag. Every call rethrows any exception the native side left pending.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbPointCloudDefReactor : OdDbObject {
  /// <summary>
  /// Native pointer typed as this class. The base class keeps the upcast pointer it received in the
  /// constructor.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudDefReactor(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudDefReactor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudDefReactor obj) {
    // Null maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Ownership is dropped before the delete and the handle zeroed afterwards, so a second
        // Dispose does nothing but call the base.
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdDbPointCloudDefReactor(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
    }
  }

  public static OdDbPointCloudDefReactor cast(OdRxObject pObj) {
    Teigha.Core.MemoryTransaction currentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp58 = TD_DbPINVOKE.OdDbPointCloudDefReactor_cast(OdRxObject.getCPtr(pObj));
      OdDbPointCloudDefReactor ret = null;

    if (currentTransaction != null) { 
      // Inside a transaction, the transaction gets an owning wrapper and the caller gets a
      // non-owning one over the same pointer, valid only until the transaction disposes it.
      currentTransaction.AddObject((IDisposable)(OdDbPointCloudDefReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefReactor), tmp58, true));
      ret = (OdDbPointCloudDefReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefReactor), tmp58, false);
    } else {
      // Without a transaction, the caller's wrapper owns and deletes the native object.
      ret = (OdDbPointCloudDefReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefReactor), tmp58, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPointCloudDefReactor_desc(), false);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() { 
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPointCloudDefReactor_isA(swigCPtr), false);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) { 
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbPointCloudDefReactor_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbPointCloudDefReactor createObject() {
    Teigha.Core.MemoryTransaction currentTransaction61 = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp62 = TD_DbPINVOKE.OdDbPointCloudDefReactor_createObject();
      OdDbPointCloudDefReactor ret = null;

    if (currentTransaction61 != null) { 
      // Same ownership split as cast, applied to a freshly created native object.
      currentTransaction61.AddObject((IDisposable)(OdDbPointCloudDefReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefReactor), tmp62, true));
      ret = (OdDbPointCloudDefReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefReactor), tmp62, false);
    } else {
      ret = (OdDbPointCloudDefReactor)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefReactor), tmp62, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int classVersion() { 
    int ret = TD_DbPINVOKE.OdDbPointCloudDefReactor_classVersion();

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) { 
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbPointCloudDefReactor_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) { 
    TD_DbPINVOKE.OdDbPointCloudDefReactor_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) { 
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbPointCloudDefReactor_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) { 
    TD_DbPINVOKE.OdDbPointCloudDefReactor_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void erased(OdDbObject arg0, bool arg1) { 
    // Passes the notification to the native reactor along with the notifying object's pointer and
    // the bool argument unchanged. A null object becomes a zero handle.
    TD_DbPINVOKE.OdDbPointCloudDefReactor_erased(swigCPtr, OdDbObject.getCPtr(arg0), arg1);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void modified(OdDbObject obj) { 
    // Like erased, this only forwards: any reaction to the change happens in native code.
    TD_DbPINVOKE.OdDbPointCloudDefReactor_modified(swigCPtr, OdDbObject.getCPtr(obj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool isEnabled() { 
    // Static and takes no instance pointer, so the flag it reads is not tied to any single reactor
    // wrapper.
    bool ret = TD_DbPINVOKE.OdDbPointCloudDefReactor_isEnabled();

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void setEnable(bool val) { 
    // Static like isEnabled, so setting it affects the native side's global state rather than one
    // reactor.
    TD_DbPINVOKE.OdDbPointCloudDefReactor_setEnable(val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) { 
    // Works from a raw pointer, so the native class name is available without a typed wrapper.
    string ret = TD_DbPINVOKE.OdDbPointCloudDefReactor_getRealClassName(ptr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() { 
    return drawableType();
  }

}

}
