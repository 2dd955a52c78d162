using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbBlockElement : OdDbEvalExpr {
  /// <summary>
  /// Pointer typed as this class. The swigCMemOwn flag it relies on is inherited, not declared
  /// here.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockElement(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared flag before the delete keeps the base Dispose from freeing the same
        // native object through its upcast handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Subclasses such as OdDbBlockGrip reach this step with the flag already cleared, so only
      // the handle is zeroed here.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction open, the transaction keeps the owning wrapper and the returned one borrows
  /// the pointer. Disposing the returned wrapper then frees nothing.
  /// </summary>
  public static OdDbBlockElement cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockElement_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockElement ret = null;
    if(mt != null){
      mt.AddObject((OdDbBlockElement)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockElement), cPtr, true));
      ret = (OdDbBlockElement)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockElement), cPtr, false);
    }
    else
      ret = (OdDbBlockElement)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockElement), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper; disposing it never deletes the descriptor.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockElement_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockElement_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockElement_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Same ownership split as cast. Without a transaction the caller must dispose the result to free
  /// the native object.
  /// </summary>
  public static OdDbBlockElement createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockElement_createObject();
    OdDbBlockElement ret = null;
    if(mt != null){
      mt.AddObject((OdDbBlockElement)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockElement), cPtr, true));
      ret = (OdDbBlockElement)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockElement), cPtr, false);
    }
    else
      ret = (OdDbBlockElement)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockElement), cPtr, true);
    // On a native error the owning wrapper is already registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, but this body always forwards to the native object.
  /// </summary>
  public virtual void setMemberOfCurrentVisibilitySet(bool arg0) {
    TD_DbPINVOKE.OdDbBlockElement_setMemberOfCurrentVisibilitySet(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast directly to the enum, unchecked.
  /// </summary>
  public OdDbBlockElement.HistoryCompression historyCompression() {
    OdDbBlockElement.HistoryCompression ret = (OdDbBlockElement.HistoryCompression)TD_DbPINVOKE.OdDbBlockElement_historyCompression(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbBlockElement_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbBlockElement_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  public enum HistoryCompression {
  }
}

}
