/*
 * Wraps a native collection of sheet selection sets. add passes a name and description and returns
 * the resulting set, remove drops a set by its native handle, and getEnumerator walks the sets.
 * Each method calls the matching TD_DbPINVOKE entry point with swigCPtr and rethrows any exception
 * the native side left pending. Ownership differs by method. createObject, cast and getEnumerator
 * use the MemoryTransaction split, where the transaction holds the owning wrapper, while add
 * always returns a non-owning wrapper.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

using Teigha.Core;

public class OdSmSheetSelSets : OdSmComponent {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by OdSmSheetSelSets_SWIGUpcast, while swigCPtr keeps
  /// the original.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmSheetSelSets(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmSheetSelSets_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmSheetSelSets obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private Object locker = new Object();

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native collection. The flag is cleared first, so
        // repeated Dispose calls delete at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmSheetSelSets(swigCPtr);
        }
        // A zero handle makes later Dispose calls skip the native branch, while base.Dispose still
        // runs.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmSheetSelSets cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmSheetSelSets_cast(OdRxObject.getCPtr(pObj));
    OdSmSheetSelSets cRet = null; 
    // Under a transaction, two wrappers share one pointer: the owning one is registered with the
    // transaction, and the non-owning one is returned.
    if (mt != null)
    {
      mt.AddObject((OdSmSheetSelSets)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSets), ret, true));
      cRet = (OdSmSheetSelSets)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSets), ret, false);
    } 
    else 
      cRet = (OdSmSheetSelSets)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSets), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return cRet;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheetSelSets_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheetSelSets_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmSheetSelSets_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmSheetSelSets createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmSheetSelSets_createObject();
    OdSmSheetSelSets cRet = null; 
    if (mt != null)
    {
      mt.AddObject((OdSmSheetSelSets)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSets), ret, true));
      cRet = (OdSmSheetSelSets)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSets), ret, false);
    } 
    else 
      cRet = (OdSmSheetSelSets)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSets), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return cRet;
  }

  public virtual OdSmSheetSelSet add(string name, string desc) {
    // The returned set is wrapped with ownership false, so disposing it does not delete the native
    // set. name and desc are passed unchecked.
    OdSmSheetSelSet ret = (OdSmSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSet), TD_DbPINVOKE.OdSmSheetSelSets_add(swigCPtr, name, desc), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void remove(OdSmSheetSelSet selset) {
    // A null selset is sent as a zero pointer through OdSmSheetSelSet.getCPtr. The managed side
    // makes no membership check.
    TD_DbPINVOKE.OdSmSheetSelSets_remove(swigCPtr, OdSmSheetSelSet.getCPtr(selset));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmEnumSheetSelSet getEnumerator() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmSheetSelSets_getEnumerator(swigCPtr);
    OdSmEnumSheetSelSet cRet = null; 
    // The enumerator follows the transaction ownership rule. Without a transaction, the caller's
    // wrapper owns the native enumerator and deletes it on Dispose.
    if (mt != null)
    {
      mt.AddObject((OdSmEnumSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumSheetSelSet), ret, true));
      cRet = (OdSmEnumSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumSheetSelSet), ret, false);
    } 
    else 
      cRet = (OdSmEnumSheetSelSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumSheetSelSet), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return cRet;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Static over a bare pointer, so it can run without a wrapper instance.
    string ret = TD_DbPINVOKE.OdSmSheetSelSets_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
