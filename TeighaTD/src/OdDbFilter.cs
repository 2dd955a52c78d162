using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbFilter : OdDbObject {
  /// <summary>
  /// Pointer to the native object as this type; the base holds the upcast form, so calls here use
  /// this field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposal deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbFilter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbFilter obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and clearing the flag before deleting make the native delete run at most once,
    // however often Dispose is called.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbFilter cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbFilter_cast(OdRxObject.getCPtr(pObj));
    OdDbFilter ret = null;
    // With an open transaction, the transaction holds the owning wrapper and the caller gets a
    // non-owning one, so deletion follows the transaction's wrapper, not the returned one.
    if(mt != null){
      mt.AddObject((OdDbFilter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilter), cPtr, true));
      ret = (OdDbFilter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilter), cPtr, false);
    }
    else
      ret = (OdDbFilter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilter), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Non-owning wrapper: disposing it never deletes the class descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFilter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFilter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbFilter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbFilter createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbFilter_createObject();
    OdDbFilter ret = null;
    if(mt != null){
      mt.AddObject((OdDbFilter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilter), cPtr, true));
      ret = (OdDbFilter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilter), cPtr, false);
    }
    else
      ret = (OdDbFilter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilter), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdRxClass indexClass() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbFilter_indexClass(swigCPtr);
    Teigha.Core.OdRxClass ret = null;
    if(mt != null){
      // Unlike desc and isA, this class object is owned: by the transaction if one is open,
      // otherwise by the caller.
      mt.AddObject((Teigha.Core.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), cPtr, true));
      ret = (Teigha.Core.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), cPtr, false);
    }
    else
      ret = (Teigha.Core.OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbFilter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
