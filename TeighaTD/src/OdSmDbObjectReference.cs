/*
 * Wraps a native object in a .NET class, keeping a handle to it and sending each call through
 * TD_DbPINVOKE. After every native call, any exception the native side left pending is rethrown.
 * Instances come from the constructor, cast or createObject. cast and createObject use the current
 * memory transaction to decide which wrapper owns the native object. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmDbObjectReference : OdSmFileReference {
  /// <summary>
  /// Pointer to the native object as this derived type. The base constructor gets the pointer
  /// converted by the upcast call instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. When cMemoryOwn is true, Dispose deletes the native object;
  /// when false, it does not.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmDbObjectReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmDbObjectReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmDbObjectReference obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// The lock on the instance keeps two concurrent Dispose calls from both reaching the delete.
	/// </summary>
	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The ownership flag is cleared before the delete call, so a repeated Dispose never
        // deletes the same native object twice.
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdSmDbObjectReference(swigCPtr);
      }
      // Zeroing the handle makes later Dispose calls skip this block. base.Dispose still runs
      // every time.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  new public static OdSmDbObjectReference cast(Teigha.Core.OdRxObject pObj) {
    // If a memory transaction is active, it will hold the owning wrapper; otherwise the caller
    // receives ownership.
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdSmDbObjectReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdSmDbObjectReference ret = null;
    if (txn != null)
    {
      // With a transaction, two wrappers share one pointer. The owning wrapper goes to the
      // transaction, and the caller gets a non-owning one, so disposing the returned object leaves
      // the native object alive.
      txn.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbObjectReference), ptr, true) as OdSmDbObjectReference);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbObjectReference), ptr, false) as OdSmDbObjectReference;
    }
    else ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbObjectReference), ptr, true) as OdSmDbObjectReference;
    // Native errors are recorded rather than thrown across the interop boundary. This check
    // rethrows them as managed exceptions.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the result never deletes
    // it.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDbObjectReference_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDbObjectReference_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol class is passed as a handle, which is zero for null. The result is wrapped
    // without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmDbObjectReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdSmDbObjectReference createObject() {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Ownership follows the same transaction rule as cast.
    IntPtr ptr = TD_DbPINVOKE.OdSmDbObjectReference_createObject();
    OdSmDbObjectReference ret = null;
    if (txn != null)
    {
      txn.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbObjectReference), ptr, true) as OdSmDbObjectReference);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbObjectReference), ptr, false) as OdSmDbObjectReference;
    }
    else ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbObjectReference), ptr, true) as OdSmDbObjectReference;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDbHandle(string arg0) {
    TD_DbPINVOKE.OdSmDbObjectReference_setDbHandle(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDbHandle() {
    string ret = TD_DbPINVOKE.OdSmDbObjectReference_getDbHandle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so no wrapper is needed to ask the native side for
  /// the class name.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdSmDbObjectReference_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

}

}
