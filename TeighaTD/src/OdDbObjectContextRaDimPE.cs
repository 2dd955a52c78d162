/*
 * Wraps a native object-context protocol extension so managed code can create it, cast to it,
 * query its runtime class and ask it to build context data for a database object. Each public
 * member forwards to a native entry point in TD_DbPINVOKE, then checks for a pending native
 * exception and rethrows it before returning. Members that return newly obtained native objects
 * consult the current memory transaction to decide which managed wrapper owns that object, while
 * class and query results are wrapped without ownership.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbObjectContextRaDimPE : OdDbObjectContextDimPE {
  /// <summary>
  /// Hides the base field: the base receives the upcast pointer from the constructor, while this
  /// field keeps the pointer as passed in, which is the one every native call of this class takes.
  /// </summary>
  private new HandleRef swigCPtr;
  private new object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextRaDimPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextRaDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextRaDimPE obj) {
    // A null wrapper maps to a zero handle, so it can still be handed to a native call as a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps two concurrent Dispose calls from both passing the handle check
    // and deleting the native object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so this wrapper deletes the native object at
          // most once.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextRaDimPE(swigCPtr);
        }
        // Zeroing the handle makes getCPtr and any later Dispose see the object as released.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs whether or not this level still held a handle.
      base.Dispose(disposing);
    }
  }

  public static OdDbObjectContextRaDimPE cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextRaDimPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbObjectContextRaDimPE ret = null;
    if(mt != null) {
      // With an active transaction, an owning wrapper is registered with it and a second,
      // non-owning wrapper over the same pointer is returned, so the transaction holds the owning
      // reference; without one, the returned wrapper owns the native object itself.
      mt.AddObject(((OdDbObjectContextRaDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextRaDimPE), cPtr, true)));
      ret = ((OdDbObjectContextRaDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextRaDimPE), cPtr, false));
    }
    else {
      ret = ((OdDbObjectContextRaDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextRaDimPE), cPtr, true));
    }
    // The check comes after the wrappers are built, so a native error surfaces as a managed
    // exception instead of a return value.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result does not delete
    // it.
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextRaDimPE_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextRaDimPE_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is typed only as OdRxObject and is not owned, so callers cast it to the protocol
    // they asked for.
    Teigha.Core.OdRxObject ret = ((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextRaDimPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextRaDimPE createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextRaDimPE_createObject();
    OdDbObjectContextRaDimPE ret = null;
    if(mt != null) {
      mt.AddObject(((OdDbObjectContextRaDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextRaDimPE), cPtr, true)));
      ret = ((OdDbObjectContextRaDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextRaDimPE), cPtr, false));
    }
    else {
      ret = ((OdDbObjectContextRaDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextRaDimPE), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The new context data follows the same transaction ownership rule as cast and createObject.
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextRaDimPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
    OdDbObjectContextData ret = null;
    if(mt != null) {
      mt.AddObject(((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true)));
      ret = ((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, false));
    }
    else {
      ret = ((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), cPtr, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base version; it works from a raw pointer, so no wrapper instance is needed to ask
  /// for the native class name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbObjectContextRaDimPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
