/*
 * Wraps a native resources collection of file references, letting managed code create or cast one,
 * add and remove references, and get an enumerator over them. Every call hands the native pointer
 * in swigCPtr to TD_DbPINVOKE and afterwards throws whatever exception SWIGPendingException holds.
 * cast, createObject and getEnumerator give the owning wrapper to the current MemoryTransaction
 * when there is one and return a non-owning wrapper, otherwise they return an owning wrapper.
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdSmResources : OdSmComponent {
  /// <summary>
  /// Keeps the pointer as passed in, while the base constructor receives the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private new object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmResources(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmResources_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmResources obj) {
    // null yields a zero handle, which is how add and remove send a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, the ownership flag is cleared before delete so only one call deletes; the
    // handle is reset to zero in all cases, and base.Dispose always runs.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmResources(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmResources cast(OdRxObject pObj) {
    // Inside a transaction the transaction owns the native object and the caller gets a non-owning
    // wrapper; outside one the caller's wrapper owns it.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmResources_cast(OdRxObject.getCPtr(pObj));
    OdSmResources result = null;
              if (mt != null){mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmResources), ret, true) as IDisposable);
  result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmResources), ret, false) as OdSmResources;}
  else{result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmResources), ret, true) as OdSmResources;}
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return result;
}

  public static OdRxClass desc() {
    // The descriptor is wrapped with ownership false and is never deleted through this wrapper.
    OdRxClass result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmResources_desc(), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdRxClass isA() {
    OdRxClass result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmResources_isA(swigCPtr), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // A null protocolClass is sent as a zero handle; the result does not own its native object.
    OdRxObject result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmResources_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdSmResources createObject() {
    // Ownership follows the same transaction rule as cast.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmResources_createObject();
    OdSmResources result = null;
              if (mt != null){mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmResources), ret, true) as IDisposable);
  result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmResources), ret, false) as OdSmResources;}
  else{result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmResources), ret, true) as OdSmResources;}
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return result;
}

  public virtual void add(OdSmFileReference pResource) {
    // The reference is passed by handle through getCPtr; null arrives as a zero handle.
    TD_DbPINVOKE.OdSmResources_add(swigCPtr, OdSmFileReference.getCPtr(pResource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void remove(OdSmFileReference pResource) {
    // Removal is decided on the native side from the handle passed; nothing on the managed side
    // tracks the collection's contents.
    TD_DbPINVOKE.OdSmResources_remove(swigCPtr, OdSmFileReference.getCPtr(pResource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmEnumFileReference getEnumerator() {
    // An enumerator obtained inside a transaction stays alive until the transaction is disposed,
    // since only the registered wrapper owns it.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmResources_getEnumerator(swigCPtr);
    OdSmEnumFileReference result = null;
              if (mt != null){mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumFileReference), ret, true) as IDisposable);
  result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumFileReference), ret, false) as OdSmEnumFileReference;}
  else{result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumFileReference), ret, true) as OdSmEnumFileReference;}
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return result;
}

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so the native class name can be read without creating a
    // wrapper.
    string result = TD_DbPINVOKE.OdSmResources_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
