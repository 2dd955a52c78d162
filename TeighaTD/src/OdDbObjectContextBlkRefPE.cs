/*
 * Wraps a native protocol-extension object that manages object contexts for block references. Each
 * method passes its arguments to a TD_DbPINVOKE entry point as native handles, wraps any returned
 * pointer through odrxCreateObjectInternalUniversal, and then rethrows an exception if the native
 * call left one pending. Whether a returned wrapper owns its native object depends on whether a
 * MemoryTransaction is current when the call is made. Dispose frees the native object only while
 * this wrapper owns it.
 */
namespace Teigha.TD {
 using System;
 using System.Runtime.InteropServices;

public class OdDbObjectContextBlkRefPE : OdDbObjectContextPE {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextBlkRefPE(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextBlkRefPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static new HandleRef getCPtr(OdDbObjectContextBlkRefPE obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private System.Object locker = new System.Object();
  /// <summary>
  /// Locks on the instance so that concurrent Dispose calls cannot both delete the native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so a repeated Dispose cannot
          // free the same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextBlkRefPE(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls see an
        // empty handle rather than a stale pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets its own cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic OdRxObject to this type through a native cast, reusing the
  /// transaction-aware ownership pattern that createObject and createContextData also follow.
  /// </summary>
  public static OdDbObjectContextBlkRefPE cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextBlkRefPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbObjectContextBlkRefPE ret = null;
      // When a transaction is current, an owning wrapper is registered with it and the caller gets
      // a separate non-owning wrapper over the same pointer. The native object then lives until
      // the transaction disposes its wrapper. Without a transaction, the caller's wrapper owns the
      // object.
      if(mt != null) {
         mt.AddObject((System.IDisposable)((OdDbObjectContextBlkRefPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextBlkRefPE), cPtr, true)));
         ret = ((OdDbObjectContextBlkRefPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextBlkRefPE), cPtr, false));
      } else {
      ret = ((OdDbObjectContextBlkRefPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextBlkRefPE), cPtr, true));
      }
       // The check comes after wrapping, so a wrapper may already exist, and may already be
       // registered with the transaction, when this throws.
       if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
       return ret;
   }
   public static Teigha.Core.OdRxClass desc() {
     // The class descriptor is wrapped with ownership false, so disposing the returned wrapper
     // never deletes the native descriptor.
     Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextBlkRefPE_desc(), false));
     if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
   } 

   public override Teigha.Core.OdRxClass isA() {
     Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextBlkRefPE_isA(swigCPtr), false));
     if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
   } 

   public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
     // The result is wrapped as a plain OdRxObject with ownership false. Callers cast it to the
     // protocol type they asked for.
     Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextBlkRefPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
     if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	  return ret;
   } 

   public static OdDbObjectContextBlkRefPE createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextBlkRefPE_createObject();
      OdDbObjectContextBlkRefPE ret = null;
      if(mt != null) {
         mt.AddObject((System.IDisposable)((OdDbObjectContextBlkRefPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextBlkRefPE), cPtr, true)));
         ret = ((OdDbObjectContextBlkRefPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextBlkRefPE), cPtr, false));
      } else {
      ret = ((OdDbObjectContextBlkRefPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextBlkRefPE), cPtr, true));
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  } 

  /// <summary>
  /// The def argument is passed as the third native argument alongside arg1. The returned context
  /// data follows the same transaction ownership rule as cast.
  /// </summary>
  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextBlkRefPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
      OdDbObjectContextData ret = null;
      if(mt != null) {
         mt.AddObject((System.IDisposable)((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true)));
         ret = ((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, false));
      } else {
      ret = ((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true));
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  } 

  public override Teigha.Core.OdResult setDefaultContext(OdDbObject arg0, OdDbObjectContext arg1) {
    // The native return value is cast directly to OdResult, so the status code comes from the
    // native side unchanged.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObjectContextBlkRefPE_setDefaultContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public override Teigha.Core.OdResult addContext(OdDbObject arg0, OdDbObjectContext arg1) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObjectContextBlkRefPE_addContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public override Teigha.Core.OdResult removeContext(OdDbObject arg0, OdDbObjectContext arg1) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObjectContextBlkRefPE_removeContext(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 

  public override void compose(OdDbObject arg0) {
    // Returns no status, so failures surface only through the pending-exception check that
    // follows.
    TD_DbPINVOKE.OdDbObjectContextBlkRefPE_compose(swigCPtr, OdDbObject.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  } 

  /// <summary>
  /// Works on a raw pointer rather than an instance, so the native class name can be read before
  /// any wrapper of the right type exists.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbObjectContextBlkRefPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  } 

}
}
