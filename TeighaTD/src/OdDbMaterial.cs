using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbMaterial : OdDbObject {
  /// <summary>
  /// Pointer typed at this class's level. It is kept apart from the base's upcast pointer because
  /// the two are released by different Dispose levels.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast result goes to OdDbObject and the raw cPtr stays here. With cMemoryOwn false, this
  /// wrapper never deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbMaterial(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMaterial obj) {
    // A null argument becomes a zero handle, so it reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes two concurrent Dispose calls on one wrapper run one after the other. The
    // zero-handle test makes the second a no-op here.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is reset first, so the native delete happens at most once per wrapper.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbMaterial cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbMaterial_cast(OdRxObject.getCPtr(pObj));
    OdDbMaterial ret = null;
    // With a current transaction, two wrappers share cPtr. The transaction holds the owning one,
    // and the caller gets one whose Dispose frees nothing.
    if(mt != null){
      mt.AddObject((OdDbMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMaterial), cPtr, true));
      ret = (OdDbMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMaterial), cPtr, false);
    }
    else
      ret = (OdDbMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMaterial), cPtr, true);
    // The error is rethrown only after the wrappers exist. An owning wrapper may therefore already
    // sit in the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMaterial_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMaterial_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as non-owning.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbMaterial_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbMaterial createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbMaterial_createObject();
    OdDbMaterial ret = null;
    if(mt != null){
      mt.AddObject((OdDbMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMaterial), cPtr, true));
      ret = (OdDbMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMaterial), cPtr, false);
    }
    else
      ret = (OdDbMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMaterial), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    // The native string comes back already converted to a managed string. No wrapper or ownership
    // is involved.
    string ret = TD_DbPINVOKE.OdDbMaterial_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbMaterial_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
