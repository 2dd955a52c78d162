using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbGroup : OdDbObject {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbGroup(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGroup_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGroup obj) {
    // A null group becomes a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The flag is cleared before the delete so that only one Dispose call frees the group. The
      // handle is then zeroed and base.Dispose runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGroup(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbGroup cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGroup_cast(OdRxObject.getCPtr(pObj));
    OdDbGroup ret = null;
    // With a current transaction, ownership of cPtr moves to the transaction's wrapper, and the
    // returned group must not be relied on to free it.
    if(mt != null){
      mt.AddObject((OdDbGroup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroup), cPtr, true));
      ret = (OdDbGroup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroup), cPtr, false);
    }
    else
      ret = (OdDbGroup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroup), cPtr, true);
    // This check comes after wrapping, so an exception can follow an already registered wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor wrapper does not own its object.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbGroup_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbGroup_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbGroup_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbGroup createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGroup_createObject();
    OdDbGroup ret = null;
    // New groups follow the transaction rule: the transaction's wrapper owns them when one is
    // current, otherwise the caller's wrapper does.
    if(mt != null){
      mt.AddObject((OdDbGroup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroup), cPtr, true));
      ret = (OdDbGroup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroup), cPtr, false);
    }
    else
      ret = (OdDbGroup)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroup), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbGroup_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
