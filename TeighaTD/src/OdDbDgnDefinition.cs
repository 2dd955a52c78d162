/*
 * Wraps a native DGN underlay definition so managed code can use it. Each method passes the stored
 * native pointer to a TD_DbPINVOKE entry point, then rethrows any exception the native side left
 * pending. Instances come from createObject or cast, where the current memory transaction decides
 * who owns the native object. Dispose releases that object at most once. The unit, reference-depth
 * and raster-reference methods are getter and setter pairs over native state.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;

/** \details
    This class is the base class for DGN file definition objects.
    Corresponding C++ library: TD_Db

    <group OdDbSystemInternals>
*/
public class OdDbDgnDefinition : OdDbUnderlayDefinition {
  /// <summary>
  /// The native pointer as this class sees it; the base class gets the upcast pointer instead.
  /// HandleRef keeps this wrapper reachable until each native call that takes it returns.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn tells Dispose whether deleting the native object is this wrapper's job.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDgnDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDgnDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDgnDefinition obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes Dispose calls. Because the handle is zeroed after the first pass, a
    // repeated Dispose deletes nothing and only calls the base again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later pass can delete the same
          // object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDgnDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbDgnDefinition cast(Teigha.Core.OdRxObject pObj) {
    // With an active transaction, two wrappers share one native pointer: the owning one goes to
    // the transaction and the non-owning one is returned. The native object then lives until the
    // transaction ends, not until the caller disposes. Without a transaction, the caller's wrapper
    // owns it.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr mt_created_objs_cnt = TD_DbPINVOKE.OdDbDgnDefinition_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDgnDefinition ret_value = null;
    if( mt != null ) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnDefinition), mt_created_objs_cnt, true) as OdDbDgnDefinition);
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnDefinition), mt_created_objs_cnt, false) as OdDbDgnDefinition;
    } else
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnDefinition), mt_created_objs_cnt, true) as OdDbDgnDefinition;
    // The check runs after wrapping, so a native failure throws here even though a wrapper may
    // already be registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // Created without ownership, so disposing the returned descriptor never deletes native data;
    // isA and queryX do the same.
    Teigha.Core.OdRxClass ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDgnDefinition_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDgnDefinition_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDgnDefinition_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public new static OdDbDgnDefinition createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbDgnDefinition ret_value = null;
    if( mt != null ) {
      // The ownership rule matches cast, but here the native create call sits inside each branch.
      IntPtr mt_created_objs_cnt = TD_DbPINVOKE.OdDbDgnDefinition_createObject();
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnDefinition), mt_created_objs_cnt, true) as OdDbDgnDefinition);
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnDefinition), mt_created_objs_cnt, false) as OdDbDgnDefinition;
    } else
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnDefinition), TD_DbPINVOKE.OdDbDgnDefinition_createObject(), true) as OdDbDgnDefinition;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public bool useMasterUnits() {
    bool ret_value = TD_DbPINVOKE.OdDbDgnDefinition_useMasterUnits(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public void setUseMasterUnits(bool useMaster) {
    TD_DbPINVOKE.OdDbDgnDefinition_setUseMasterUnits(swigCPtr, useMaster);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int xrefDepth() {
    int ret_value = TD_DbPINVOKE.OdDbDgnDefinition_xrefDepth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// The depth is passed unchanged, with no range check on the managed side.
  /// </summary>
  public void setXrefDepth(int depth) {
    TD_DbPINVOKE.OdDbDgnDefinition_setXrefDepth(swigCPtr, depth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool showRasterRef() {
    bool ret_value = TD_DbPINVOKE.OdDbDgnDefinition_showRasterRef(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public void setShowRasterRef(bool bShow) {
    TD_DbPINVOKE.OdDbDgnDefinition_setShowRasterRef(swigCPtr, bShow);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr)
  {
    string ret_value = TD_DbPINVOKE.OdDbDgnDefinition_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    // Exposes the inherited drawableType through a virtual method that subclasses can override.
    return drawableType();
  }
}
}
