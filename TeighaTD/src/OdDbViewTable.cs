/*
 * Wraps a native view table for managed code in the same way as the other Teigha wrappers. Each
 * call passes swigCPtr to TD_DbPINVOKE and rethrows any pending native exception before returning.
 * cast and createObject register an owning wrapper with the current MemoryTransaction when one
 * exists and return a non-owning one. Dispose deletes the native table only when this wrapper owns
 * it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbViewTable : OdDbAbstractViewTable {
  /// <summary>
  /// Raw pointer to the native table. The base keeps the pointer produced by
  /// OdDbViewTable_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn controls whether Dispose later calls delete_OdDbViewTable.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbViewTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewTable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewTable obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so repeated Dispose calls delete at most
  /// once. The handle is zeroed whether or not the wrapper owned it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewTable(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With no active MemoryTransaction, the returned wrapper owns the result and must be disposed by
  /// the caller.
  /// </summary>
  public static OdDbViewTable cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewTable_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewTable obj = null;
    if(mt != null){
      // The transaction holds the owning wrapper, and the caller receives a second, non-owning
      // wrapper over the same pointer.
      mt.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTable), ret, true));
      obj = (OdDbViewTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTable), ret, false);
    }
    else
    {
      obj = (OdDbViewTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTable), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing it leaves the native
    // descriptor intact.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewTable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewTable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewTable_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native view table, with ownership split the same way as in cast.
  /// </summary>
  public static OdDbViewTable createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbViewTable_createObject();
    OdDbViewTable obj = null;
    if(mt != null){
      mt.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTable), ret, true));
      obj = (OdDbViewTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTable), ret, false);
    }
    else {
      obj = (OdDbViewTable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewTable), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// pClsid is passed to native code unchanged. This wrapper neither allocates nor marshals that
  /// memory.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbViewTable_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Static and declared new, so it works from a raw pointer and hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
