/*
 * Wraps a native view reference object for .NET through TD_DbPINVOKE. Creation, casting, class
 * queries and disposal work the same way as in the other reference wrappers. The current memory
 * transaction decides which wrapper owns a created or cast object. Any pending native exception is
 * rethrown after each call.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmDbViewReference : OdSmNamedDbObjectReference {
  /// <summary>
  /// Native pointer typed for this class. The base class was given the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn chooses whether this wrapper is responsible for deleting the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmDbViewReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmDbViewReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmDbViewReference obj) {
    // Passing null yields a zero handle instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	/// <summary>
	/// Dispose is serialized on the instance, so the ownership check and the delete cannot
	/// interleave between threads.
	/// </summary>
	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // Clearing ownership before deleting makes a second Dispose a no-op for the native object.
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdSmDbViewReference(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The base wrapper is always disposed, even when this handle was already zero.
    base.Dispose(disposing);
  }}

  new public static OdSmDbViewReference cast(Teigha.Core.OdRxObject pObj) {
    // The transaction, if present, decides whether the caller's wrapper owns the result.
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdSmDbViewReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdSmDbViewReference ret = null;
    if (txn != null)
    {
      // The transaction keeps the owning wrapper. The caller's copy below shares the pointer
      // without ownership.
      txn.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbViewReference), ptr, true) as OdSmDbViewReference);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbViewReference), ptr, false) as OdSmDbViewReference;
    }
    else ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbViewReference), ptr, true) as OdSmDbViewReference;
    // Turns an error recorded by the native call into a managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static Teigha.Core.OdRxClass desc() {
    // Descriptor wrappers never own the native class object.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDbViewReference_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDbViewReference_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // A null protocolClass is passed as a zero handle. The returned object is not owned by the
    // wrapper.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmDbViewReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdSmDbViewReference createObject() {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The new native object is split into an owning and a non-owning wrapper only when a
    // transaction is active.
    IntPtr ptr = TD_DbPINVOKE.OdSmDbViewReference_createObject();
    OdSmDbViewReference ret = null;
    if (txn != null)
    {
      txn.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbViewReference), ptr, true) as OdSmDbViewReference);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbViewReference), ptr, false) as OdSmDbViewReference;
    }
    else ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbViewReference), ptr, true) as OdSmDbViewReference;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new protected static string getRealClassName(IntPtr ptr) {
    // Reads the native class name from a raw pointer without needing a wrapper.
    string ret = TD_DbPINVOKE.OdSmDbViewReference_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

}

}
