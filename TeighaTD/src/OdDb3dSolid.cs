using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDb3dSolid : OdDbEntity {
  /// <summary>
  /// Pointer typed as this class. The base class holds the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDb3dSolid(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDb3dSolid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDb3dSolid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before base.Dispose keeps the solid from being deleted twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDb3dSolid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// While a memory transaction is active, the transaction holds the owning wrapper and the caller
  /// a non-owning one. With no transaction, the returned wrapper owns the solid.
  /// </summary>
  public static OdDb3dSolid cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb3dSolid_cast(OdRxObject.getCPtr(pObj));
    OdDb3dSolid ret = null;
    if(mt != null){
      mt.AddObject((OdDb3dSolid)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dSolid), cPtr, true));
      ret = (OdDb3dSolid)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dSolid), cPtr, false);
    }
    else
      ret = (OdDb3dSolid)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dSolid), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// false: the descriptor stays owned natively.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDb3dSolid_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDb3dSolid_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is non-owning.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDb3dSolid_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Ownership is split the same way as in cast.
  /// </summary>
  public static OdDb3dSolid createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb3dSolid_createObject();
    OdDb3dSolid ret = null;
    if(mt != null){
      mt.AddObject((OdDb3dSolid)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dSolid), cPtr, true));
      ret = (OdDb3dSolid)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dSolid), cPtr, false);
    }
    else
      ret = (OdDb3dSolid)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dSolid), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg0 is passed by pointer and the call returns nothing, so any result reaches the caller only
  /// through arg0. A null wrapper becomes a zero pointer.
  /// </summary>
  public void brep(OdBrBrep arg0) {
    TD_DbPINVOKE.OdDb3dSolid_brep(swigCPtr, OdBrBrep.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDb3dSolid_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  public enum GeomType {
  }
}

}
