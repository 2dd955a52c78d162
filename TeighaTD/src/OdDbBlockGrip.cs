using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbBlockGrip : OdDbBlockElement {
  /// <summary>
  /// Pointer typed as the grip. OdDbBlockElement keeps its own upcast handle.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockGrip(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockGrip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockGrip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Deleting here frees the object once. Because the flag is cleared,
        // OdDbBlockElement.Dispose only zeroes its handle afterwards.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockGrip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when this handle was already zero, so the base handles are cleared too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction open, the returned wrapper does not own the object and must not outlive the
  /// transaction.
  /// </summary>
  public static OdDbBlockGrip cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockGrip_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockGrip ret = null;
    if(mt != null){
      mt.AddObject((OdDbBlockGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), cPtr, true));
      ret = (OdDbBlockGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), cPtr, false);
    }
    else
      ret = (OdDbBlockGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockGrip_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockGrip_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockGrip_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Ownership follows the transaction. Without one, the caller must dispose the result.
  /// </summary>
  public static OdDbBlockGrip createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockGrip_createObject();
    OdDbBlockGrip ret = null;
    if(mt != null){
      mt.AddObject((OdDbBlockGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), cPtr, true));
      ret = (OdDbBlockGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), cPtr, false);
    }
    else
      ret = (OdDbBlockGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point owns its native memory.
  /// </summary>
  public OdGePoint3d location() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlockGrip_location(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Needs only a raw pointer, not a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbBlockGrip_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
