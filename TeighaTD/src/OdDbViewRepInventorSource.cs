/*
 * Wraps a native view-representation source object that also reports a path string, reached
 * through TD_DbPINVOKE. Each native call is followed by a SWIGPendingException check, so native
 * errors surface as managed exceptions. The wrapper keeps its native pointer in a HandleRef, and
 * Dispose deletes the native object only when owned. cast and createObject register a wrapper with
 * an active MemoryTransaction before returning one to the caller.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbViewRepInventorSource : OdDbViewRepSource {
  /// <summary>
  /// Holds the native pointer for this exact type. HandleRef keeps the wrapper alive across
  /// P/Invoke calls, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base source wrapper gets the pointer converted by SWIGUpcast, while this class keeps the
  /// original pointer for its own calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepInventorSource(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepInventorSource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches native code as a zero pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepInventorSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The native object is deleted only when the handle is
  /// non-zero and owned, and base.Dispose always runs afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a repeated Dispose cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepInventorSource(swigCPtr);
        }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj natively to this type. With an active MemoryTransaction, a wrapper built with
  /// true goes to the transaction and one built with false over the same pointer is returned.
  /// Otherwise one wrapper built with true is returned.
  /// </summary>
  public static OdDbViewRepInventorSource cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction recordingTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pResult = TD_DbPINVOKE.OdDbViewRepInventorSource_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewRepInventorSource ret = null;
    if(recordingTransaction != null){
      recordingTransaction.AddObject(ret = (OdDbViewRepInventorSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepInventorSource), pResult, true));
      ret = (OdDbViewRepInventorSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepInventorSource), pResult, false);
    } else {
      ret = (OdDbViewRepInventorSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepInventorSource), pResult, true);
    }
    // A native error recorded during the call is rethrown here, so the caller gets the exception
    // instead of ret.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepInventorSource_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepInventorSource_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewRepInventorSource_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same two-branch transaction handling as cast, applied to a newly created native
  /// object.
  /// </summary>
  public static OdDbViewRepInventorSource createObject() {
    global::Teigha.Core.MemoryTransaction recordingTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr pResult = TD_DbPINVOKE.OdDbViewRepInventorSource_createObject();
    OdDbViewRepInventorSource ret = null;
    if(recordingTransaction != null){
      recordingTransaction.AddObject(ret = (OdDbViewRepInventorSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepInventorSource), pResult, true));
      ret = (OdDbViewRepInventorSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepInventorSource), pResult, false);
    } else {
      ret = (OdDbViewRepInventorSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepInventorSource), pResult, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the string produced natively and marshalled into a managed string, and applies no
  /// check of its own to the content.
  /// </summary>
  public string path() {
    string ret = TD_DbPINVOKE.OdDbViewRepInventorSource_path(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes SourceType by a plain cast, so an unnamed code is still returned as a
  /// SourceType value.
  /// </summary>
  public override OdDbViewRep.SourceType type() {
    int ret = TD_DbPINVOKE.OdDbViewRepInventorSource_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbViewRep.SourceType)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepInventorSource_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to type() unchanged.
  /// </summary>
  public override OdDbViewRep.SourceType vb_type() {
    return type();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
