/*
 * Exposes a native object to managed code through a HandleRef, with static members for creating
 * and casting and instance members for class queries and for building context data from a database
 * object and two contexts. Each call passes native pointers obtained from getCPtr, wraps the
 * result and checks for a pending native exception before returning. Objects created here are
 * owned either by the active memory transaction or by the returned wrapper, never both.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbObjectContextAngDimPE : OdDbObjectContextDimPE {
  /// <summary>
  /// Holds the pointer exactly as received; Dispose swaps it for a zero handle, which later Dispose
  /// calls test.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextAngDimPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextAngDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextAngDimPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The instance lock keeps two concurrent Dispose calls from both reaching the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Only a wrapper created with ownership deletes the native object; non-owning wrappers
          // just drop their handle.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextAngDimPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbObjectContextAngDimPE cast(Teigha.Core.OdRxObject pObj) {
    // If no transaction is active, the returned wrapper owns the native object and disposing it
    // deletes that object; with one, ownership goes to the wrapper registered in the transaction.
    Teigha.Core.MemoryTransaction mg = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextAngDimPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbObjectContextAngDimPE ret = null;
    if (mg != null) {
        mg.AddObject((OdDbObjectContextAngDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAngDimPE), cPtr, true));
        ret = (OdDbObjectContextAngDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAngDimPE), cPtr, false);
    } else {
        ret = (OdDbObjectContextAngDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAngDimPE), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Descriptor wrappers are created without ownership, so disposing the returned class object
    // never deletes the native class descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextAngDimPE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Uses this instance's pointer, unlike desc(), which needs no instance; the result is likewise
    // not owned.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextAngDimPE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The queried object comes back typed as OdRxObject and without ownership; callers narrow it
    // themselves, for example with cast.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextAngDimPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextAngDimPE createObject() {
    Teigha.Core.MemoryTransaction mg = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // A fresh native object is created on each call; with a transaction active it is wrapped
    // twice, once owned by the transaction and once, not owned, for the caller.
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextAngDimPE_createObject();
    OdDbObjectContextAngDimPE ret = null;
    if (mg != null) {
        mg.AddObject((OdDbObjectContextAngDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAngDimPE), cPtr, true));
        ret = (OdDbObjectContextAngDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAngDimPE), cPtr, false);
    } else {
        ret = (OdDbObjectContextAngDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAngDimPE), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    Teigha.Core.MemoryTransaction mg = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Passes this instance, the database object and both contexts as native pointers; a null
    // argument becomes a null pointer through getCPtr.
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextAngDimPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
    OdDbObjectContextData ret = null;
    if (mg != null) {
        mg.AddObject((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true));
        ret = (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, false);
    } else {
        ret = (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Reads the name straight from a raw pointer and rethrows any native error recorded during the
    // lookup.
    string ret = TD_DbPINVOKE.OdDbObjectContextAngDimPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
