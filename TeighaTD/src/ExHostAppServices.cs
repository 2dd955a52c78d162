using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class ExHostAppServices : OdDbHostAppServices {
  /// <summary>
  /// Pointer typed as this class. The base class holds the upcast pointer to the same native
  /// object.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public ExHostAppServices(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.ExHostAppServices_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ExHostAppServices obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before base.Dispose runs, so the native delete goes through this
  /// class's pointer only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_ExHostAppServices(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// While a memory transaction is active, two wrappers share one pointer. The owning one is handed
  /// to the transaction, and the caller gets a non-owning one whose lifetime depends on the
  /// transaction. With no transaction, the returned wrapper owns the pointer.
  /// </summary>
  public static ExHostAppServices cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.ExHostAppServices_cast(OdRxObject.getCPtr(pObj));
    ExHostAppServices ret = null;
    if(mt != null){
      mt.AddObject((ExHostAppServices)Helpers.odrxCreateObjectInternalUniversal(typeof(ExHostAppServices), cPtr, true));
      ret = (ExHostAppServices)Helpers.odrxCreateObjectInternalUniversal(typeof(ExHostAppServices), cPtr, false);
    }
    else
      ret = (ExHostAppServices)Helpers.odrxCreateObjectInternalUniversal(typeof(ExHostAppServices), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // false: the class descriptor stays owned by the native side.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.ExHostAppServices_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.ExHostAppServices_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is non-owning, so disposing it never deletes the native object.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.ExHostAppServices_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Ownership is split the same way as in cast.
  /// </summary>
  public static ExHostAppServices createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.ExHostAppServices_createObject();
    ExHostAppServices ret = null;
    if(mt != null){
      mt.AddObject((ExHostAppServices)Helpers.odrxCreateObjectInternalUniversal(typeof(ExHostAppServices), cPtr, true));
      ret = (ExHostAppServices)Helpers.odrxCreateObjectInternalUniversal(typeof(ExHostAppServices), cPtr, false);
    }
    else
      ret = (ExHostAppServices)Helpers.odrxCreateObjectInternalUniversal(typeof(ExHostAppServices), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ExHostAppServices() : this(TD_DbPINVOKE.new_ExHostAppServices(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same split as cast. Inside a transaction, the database returned to the caller is not owned by
  /// it.
  /// </summary>
  public OdDbDatabase createDatabase(bool arg0) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.ExHostAppServices_createDatabase(swigCPtr, arg0);
    OdDbDatabase ret = null;
    if(mt != null){
      mt.AddObject((OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true));
      ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, false);
    }
    else
      ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void disableOutput(bool arg0) {
    TD_DbPINVOKE.ExHostAppServices_disableOutput(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Works on a raw pointer, so no wrapper or ownership is involved.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.ExHostAppServices_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
