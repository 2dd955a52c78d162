/*
 * Managed wrapper around a native component whose add, remove, clear and enumerator calls manage a
 * set of OdSmDbBlockRecordReference objects. cast, createObject and getEnumerator wrap the native
 * pointer they get back, and all three share one ownership rule. When a memory transaction is
 * current, an owning wrapper is registered with the transaction and the caller receives a
 * non-owning wrapper over the same pointer, so the transaction decides when the native object
 * dies. Without a transaction, the caller's wrapper owns the pointer. desc, isA and queryX always
 * return non-owning wrappers. Every call checks for a pending native exception and rethrows it.
 */
namespace Teigha.TD {

  using System;
  using System.Runtime.InteropServices;

public class OdSmCalloutBlocks : OdSmComponent {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmCalloutBlocks(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmCalloutBlocks_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmCalloutBlocks obj) {
    // A null argument yields a zero handle, which is how null references reach native calls such
    // as add and remove.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // The flag is cleared before deleting so a second Dispose does nothing; the handle is
        // zeroed regardless of ownership.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmCalloutBlocks(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmCalloutBlocks cast(Teigha.Core.OdRxObject pObj) {
    // The current transaction is read before the native cast, because it decides which wrapper
    // owns the result.
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmCalloutBlocks_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdSmCalloutBlocks ret = null;
    if(mtr != null)
    {
        // Two wrappers share cPtr: the owning one is held by the transaction, and the returned one
        // is non-owning, so disposing the returned object does not free the native object.
        mtr.AddObject((IDisposable)(OdSmCalloutBlocks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCalloutBlocks), cPtr, true));
        ret = (OdSmCalloutBlocks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCalloutBlocks), cPtr, false);
    }
    else
    {
        // With no transaction active, the caller's wrapper owns the pointer and must be disposed
        // to free it.
        ret = (OdSmCalloutBlocks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCalloutBlocks), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class description is wrapped without ownership (false), so disposing the result never
    // deletes it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmCalloutBlocks_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmCalloutBlocks_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // A null protocolClass is passed as a zero pointer; the result is non-owning, like isA.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmCalloutBlocks_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmCalloutBlocks createObject() {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmCalloutBlocks_createObject();
    OdSmCalloutBlocks ret = null;
    // Same rule as cast: inside a transaction the new native object belongs to the transaction;
    // otherwise it belongs to the returned wrapper.
    if(mtr != null)
    {
        mtr.AddObject((IDisposable)(OdSmCalloutBlocks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCalloutBlocks), cPtr, true));
        ret = (OdSmCalloutBlocks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCalloutBlocks), cPtr, false);
    }
    else
    {
        ret = (OdSmCalloutBlocks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCalloutBlocks), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void add(OdSmDbBlockRecordReference pBlkRef) {
    // The reference's native pointer is passed as is; a null reference becomes a zero pointer.
    TD_DbPINVOKE.OdSmCalloutBlocks_add(swigCPtr, OdSmDbBlockRecordReference.getCPtr(pBlkRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void remove(OdSmDbBlockRecordReference pBlkRef) {
    TD_DbPINVOKE.OdSmCalloutBlocks_remove(swigCPtr, OdSmDbBlockRecordReference.getCPtr(pBlkRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmEnumDbBlockRecordReference getEnumerator() {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmCalloutBlocks_getEnumerator(swigCPtr);
    OdSmEnumDbBlockRecordReference ret = null;
    if(mtr != null)
    {
        // The enumerator follows the same transaction ownership rule as createObject.
        mtr.AddObject((IDisposable)(OdSmEnumDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumDbBlockRecordReference), cPtr, true));
        ret = (OdSmEnumDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumDbBlockRecordReference), cPtr, false);
    }
    else
    {
        ret = (OdSmEnumDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumDbBlockRecordReference), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void clear() {
    TD_DbPINVOKE.OdSmCalloutBlocks_clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, so it can ask the native side for a class name without building a
    // wrapper first.
    string ret = TD_DbPINVOKE.OdSmCalloutBlocks_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
