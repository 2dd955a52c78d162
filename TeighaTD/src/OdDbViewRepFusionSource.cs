/*
 * Wraps a native view-representation source object for managed code, with every operation made
 * through a TD_DbPINVOKE call. Each instance keeps its native pointer in a HandleRef. After each
 * native call the code checks SWIGPendingException, so a native error comes back as a managed
 * exception. Instances come from the constructor, cast or createObject, and Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbViewRepFusionSource : OdDbViewRepSource {
  /// <summary>
  /// Holds the native pointer for this exact type. HandleRef keeps this wrapper from being
  /// collected while a P/Invoke call that takes it is still running. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer converted by SWIGUpcast, while this class keeps the
  /// unconverted one. Each level of the hierarchy therefore calls native code with a pointer of its
  /// own type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepFusionSource(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepFusionSource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a null argument reaches native code as a zero pointer
  /// instead of throwing NullReferenceException here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepFusionSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The native delete happens only for a non-zero handle that
  /// this wrapper owns, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose cannot delete the
          // same native object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepFusionSource(swigCPtr);
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code for a pointer of this type from pObj and wraps the result. With an active
  /// MemoryTransaction, a wrapper built with the flag true goes to the transaction, and a second
  /// wrapper over the same pointer, built with false, is returned. Without a transaction, the
  /// single wrapper built with true is returned.
  /// </summary>
  public static OdDbViewRepFusionSource cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction recordingTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pResult = TD_DbPINVOKE.OdDbViewRepFusionSource_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewRepFusionSource ret = null;
    if(recordingTransaction != null){
      recordingTransaction.AddObject(ret = (OdDbViewRepFusionSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepFusionSource), pResult, true));
      ret = (OdDbViewRepFusionSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepFusionSource), pResult, false);
    } else {
      ret = (OdDbViewRepFusionSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepFusionSource), pResult, true);
    }
    // A native error is held as a pending exception and rethrown here, so the caller gets the
    // exception instead of ret.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native class descriptor with the flag false, as isA does below.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepFusionSource_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepFusionSource_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewRepFusionSource_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbViewRepFusionSource createObject() {
    global::Teigha.Core.MemoryTransaction recordingTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pResult = TD_DbPINVOKE.OdDbViewRepFusionSource_createObject();
    OdDbViewRepFusionSource ret = null;
    if(recordingTransaction != null){
      recordingTransaction.AddObject(ret = (OdDbViewRepFusionSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepFusionSource), pResult, true));
      ret = (OdDbViewRepFusionSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepFusionSource), pResult, false);
    } else {
      ret = (OdDbViewRepFusionSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepFusionSource), pResult, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to SourceType with no range check, so a code with no named member still
  /// comes back as a SourceType value.
  /// </summary>
  public override OdDbViewRep.SourceType type() {
    int ret = TD_DbPINVOKE.OdDbViewRepFusionSource_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbViewRep.SourceType)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepFusionSource_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to type(), so both return the same native value.
  /// </summary>
  public override OdDbViewRep.SourceType vb_type() {
    return type();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
