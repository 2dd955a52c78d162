/*
 * Wraps a native database object that exposes no data members of its own here, only creation,
 * casting, class description and lifetime, all through TD_DbPINVOKE. The wrapper keeps the native
 * pointer in a HandleRef and checks for a pending native exception after each call. Dispose
 * deletes the native object only when this wrapper owns it. cast and createObject register a
 * wrapper with an active MemoryTransaction before returning one to the caller.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbViewRepModelPlaneDef : OdDbObject {
  /// <summary>
  /// Holds the native pointer for this exact type. HandleRef keeps the wrapper alive across
  /// P/Invoke calls, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base object wrapper gets the SWIGUpcast pointer, while this class stores the original one.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepModelPlaneDef(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepModelPlaneDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so null can be passed on to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepModelPlaneDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The native object is deleted only for a non-zero handle
  /// that this wrapper owns, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so a second Dispose will not delete the native
          // object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepModelPlaneDef(swigCPtr);
        }
      // With the handle zeroed, later calls through this wrapper pass a zero pointer to native
      // code.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj natively to this type. Under an active MemoryTransaction, the transaction holds
  /// a wrapper built with true and the caller receives one built with false over the same pointer.
  /// With no transaction, the caller receives the wrapper built with true.
  /// </summary>
  public static OdDbViewRepModelPlaneDef cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction recordingTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pResult = TD_DbPINVOKE.OdDbViewRepModelPlaneDef_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewRepModelPlaneDef ret = null;
    if(recordingTransaction != null){
      recordingTransaction.AddObject(ret = (OdDbViewRepModelPlaneDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelPlaneDef), pResult, true));
      ret = (OdDbViewRepModelPlaneDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelPlaneDef), pResult, false);
    } else {
      ret = (OdDbViewRepModelPlaneDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelPlaneDef), pResult, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepModelPlaneDef_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepModelPlaneDef_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewRepModelPlaneDef_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and wraps it with the same transaction handling as cast.
  /// </summary>
  public static OdDbViewRepModelPlaneDef createObject() {
    global::Teigha.Core.MemoryTransaction recordingTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pResult = TD_DbPINVOKE.OdDbViewRepModelPlaneDef_createObject();
    OdDbViewRepModelPlaneDef ret = null;
    if(recordingTransaction != null){
      recordingTransaction.AddObject(ret = (OdDbViewRepModelPlaneDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelPlaneDef), pResult, true));
      ret = (OdDbViewRepModelPlaneDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelPlaneDef), pResult, false);
    } else {
      ret = (OdDbViewRepModelPlaneDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepModelPlaneDef), pResult, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can report the native class name before any
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepModelPlaneDef_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to drawableType() unchanged.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
