/*
 * Wraps a native sheet selection set that holds other components. add and remove forward a
 * component's native handle, and getEnumerator returns an enumerator over the held components.
 * Every call passes swigCPtr to TD_DbPINVOKE and afterwards rethrows any pending native exception.
 * createObject, cast and getEnumerator share one ownership rule: under a current MemoryTransaction
 * the transaction holds the owning wrapper and the caller gets a non-owning one. Otherwise the
 * caller owns the result.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

using Teigha.Core;

public class OdSmSheetSelSet : OdSmComponent {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by OdSmSheetSelSet_SWIGUpcast, while swigCPtr keeps the
  /// original for this class's own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmSheetSelSet(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmSheetSelSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmSheetSelSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private Object locker = new Object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes at all. Its flag is cleared first, so a second Dispose
        // cannot delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmSheetSelSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmSheetSelSet cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmSheetSelSet_cast(OdRxObject.getCPtr(pObj));
    OdSmSheetSelSet cRet = null; 
    // With a transaction, the owning wrapper goes to the transaction and a non-owning one over the
    // same pointer goes to the caller.
    if (mt != null)
    {
      mt.AddObject((OdSmSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSet), ret, true));
      cRet = (OdSmSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSet), ret, false);
    } 
    else 
      cRet = (OdSmSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSet), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return cRet;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheetSelSet_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheetSelSet_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmSheetSelSet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmSheetSelSet createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmSheetSelSet_createObject();
    OdSmSheetSelSet cRet = null; 
    if (mt != null)
    {
      mt.AddObject((OdSmSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSet), ret, true));
      cRet = (OdSmSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSet), ret, false);
    } 
    else 
      cRet = (OdSmSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSet), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return cRet;
  }

  public virtual void add(OdSmComponent comp) {
    // A null comp becomes a zero pointer via OdSmComponent.getCPtr. No null or duplicate check
    // happens on the managed side.
    TD_DbPINVOKE.OdSmSheetSelSet_add(swigCPtr, OdSmComponent.getCPtr(comp));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void remove(OdSmComponent comp) {
    // Removal goes by native pointer, so comp has to wrap the same native object that was added.
    TD_DbPINVOKE.OdSmSheetSelSet_remove(swigCPtr, OdSmComponent.getCPtr(comp));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmEnumComponent getEnumerator() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmSheetSelSet_getEnumerator(swigCPtr);
    OdSmEnumComponent cRet = null; 
    // Unlike add and remove, this result follows the transaction ownership rule. Outside a
    // transaction, the caller's enumerator wrapper owns the native enumerator.
    if (mt != null)
    {
      mt.AddObject((OdSmEnumComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumComponent), ret, true));
      cRet = (OdSmEnumComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumComponent), ret, false);
    } 
    else 
      cRet = (OdSmEnumComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumComponent), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return cRet;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Static over a bare pointer, so no wrapper instance is needed.
    string ret = TD_DbPINVOKE.OdSmSheetSelSet_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
