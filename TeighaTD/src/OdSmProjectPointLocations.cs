/*
 * Wraps a native project point locations object so managed code can create it, cast to it, look
 * up, add and remove named locations, and enumerate them. Every method passes the native handle in
 * swigCPtr to a TD_DbPINVOKE entry point, then throws any exception left pending in
 * SWIGPendingException before returning. Result objects come back as wrappers built by
 * odrxCreateObjectInternalUniversal. Whether such a wrapper owns its native object depends on the
 * method and on whether a MemoryTransaction is current. Once Dispose has cleared the handle, later
 * calls send a zero handle to the native side.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdSmProjectPointLocations : OdSmComponent {
  /// <summary>
  /// Holds the native pointer exactly as the constructor received it, while the base class is given
  /// the upcast pointer, so each level keeps the pointer for its own native type.
  /// </summary>
  private HandleRef swigCPtr;
  private new object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmProjectPointLocations(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmProjectPointLocations_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmProjectPointLocations obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches the native call as a null
    // pointer instead of dereferencing obj.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both deleting. The flag is cleared before
    // delete so a repeated call skips deletion, the handle is zeroed whether or not it was owned,
    // and base.Dispose runs even when the handle was already zero, as on a second call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmProjectPointLocations(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmProjectPointLocations cast(OdRxObject pObj) {
    // With a current transaction, an owning wrapper is registered with it and the caller gets a
    // second, non-owning wrapper over the same pointer, so the native object is released when the
    // transaction is disposed and not when the returned wrapper is; without one, the returned
    // wrapper owns the object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmProjectPointLocations_cast(OdRxObject.getCPtr(pObj));
    OdSmProjectPointLocations result = null;
              if (mt != null){mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocations), ret, true) as IDisposable);
  result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocations), ret, false) as OdSmProjectPointLocations;}
  else{result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocations), ret, true) as OdSmProjectPointLocations;}
                // The pending check runs only after the result wrapper has been built and, inside
                // a transaction, registered.
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return result;
}

  public static OdRxClass desc() {
    // Ownership is false, so disposing the returned class descriptor never deletes the native
    // descriptor.
    OdRxClass result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmProjectPointLocations_desc(), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdRxClass isA() {
    OdRxClass result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmProjectPointLocations_isA(swigCPtr), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// protocolClass goes through getCPtr, so null is sent as a zero handle; the result wrapper never
  /// owns its native object.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmProjectPointLocations_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdSmProjectPointLocations createObject() {
    // Uses the same transaction ownership split as cast.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmProjectPointLocations_createObject();
    OdSmProjectPointLocations result = null;
              if (mt != null){mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocations), ret, true) as IDisposable);
  result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocations), ret, false) as OdSmProjectPointLocations;}
  else{result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocations), ret, true) as OdSmProjectPointLocations;}
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return result;
}

  public virtual OdSmProjectPointLocation getLocation(string locationName) {
    // The location found by name is wrapped without ownership and is not registered with any
    // transaction.
    OdSmProjectPointLocation result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocation), TD_DbPINVOKE.OdSmProjectPointLocations_getLocation(swigCPtr, locationName), false) as OdSmProjectPointLocation;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void removeLocation(OdSmProjectPointLocation location) {
    TD_DbPINVOKE.OdSmProjectPointLocations_removeLocation(swigCPtr, OdSmProjectPointLocation.getCPtr(location));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmProjectPointLocation addNewLocation(string name, string url, string folder, string username, string password) {
    // All five strings go unchanged to the native call, and the returned location wrapper does not
    // own the native object.
    OdSmProjectPointLocation result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmProjectPointLocation), TD_DbPINVOKE.OdSmProjectPointLocations_addNewLocation(swigCPtr, name, url, folder, username, password), false) as OdSmProjectPointLocation;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual OdSmEnumProjectPointLocation getEnumerator() {
    // Inside a transaction the enumerator's native object lives until that transaction is
    // disposed, because only the registered wrapper owns it.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmProjectPointLocations_getEnumerator(swigCPtr);
    OdSmEnumProjectPointLocation result = null;
              if (mt != null){mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumProjectPointLocation), ret, true) as IDisposable);
  result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumProjectPointLocation), ret, false) as OdSmEnumProjectPointLocation;}
  else{result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumProjectPointLocation), ret, true) as OdSmEnumProjectPointLocation;}
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return result;
}

  /// <summary>
  /// Static and taking a raw pointer, it can ask for the native class name of an object for which
  /// no wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdSmProjectPointLocations_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
