/*
 * Wraps a native named reference to a database object, deriving from OdSmDbObjectReference.
 * createObject and cast build wrappers, desc, isA and queryX expose runtime class data, and
 * setters and getters store a name and an owner handle string on the native side. The wrapper
 * keeps two pointers: the upcast one given to the base class and the original one in swigCPtr. On
 * disposal it deletes the native object only when it owns it.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSmNamedDbObjectReference : OdSmDbObjectReference {
  /// <summary>
  /// Used for this class's own native calls; the base class holds the upcast form.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSmNamedDbObjectReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmNamedDbObjectReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmNamedDbObjectReference obj) {
    // Null maps to a zero handle, so static native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object is already disposed, so only base.Dispose runs. Clearing
      // swigCMemOwn before deleting stops a second delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmNamedDbObjectReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmNamedDbObjectReference cast(Teigha.Core.OdRxObject pObj) {
    // When a transaction is current, the wrapper built with true goes to tr and the caller
    // receives one built with false over the same cPtr. When none is current, the caller's wrapper
    // is built with true.
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmNamedDbObjectReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdSmNamedDbObjectReference ret = null;
    if (tr != null) {
      tr.AddObject((OdSmNamedDbObjectReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmNamedDbObjectReference), cPtr, true));
      ret = (OdSmNamedDbObjectReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmNamedDbObjectReference), cPtr, false);
    }
    else ret = (OdSmNamedDbObjectReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmNamedDbObjectReference), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Static, so it needs no instance; isA below asks a particular instance.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmNamedDbObjectReference_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmNamedDbObjectReference_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // protocolClass is passed as a native pointer, zero if null. The result is wrapped as the
    // general OdRxObject type with false.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmNamedDbObjectReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmNamedDbObjectReference createObject() {
    // Follows the same transaction split as cast, so under a transaction the caller's wrapper is
    // the one built with false.
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmNamedDbObjectReference_createObject();
    OdSmNamedDbObjectReference ret = null;
    if (tr != null) {
      tr.AddObject((OdSmNamedDbObjectReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmNamedDbObjectReference), cPtr, true));
      ret = (OdSmNamedDbObjectReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmNamedDbObjectReference), cPtr, false);
    }
    else ret = (OdSmNamedDbObjectReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmNamedDbObjectReference), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string name) {
    TD_DbPINVOKE.OdSmNamedDbObjectReference_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getName() {
    string ret = TD_DbPINVOKE.OdSmNamedDbObjectReference_getName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOwnerDbHandle(string handle) {
    // The handle travels as a string in both directions; this wrapper does not parse or check it.
    TD_DbPINVOKE.OdSmNamedDbObjectReference_setOwnerDbHandle(swigCPtr, handle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getOwnerDbHandle() {
    string ret = TD_DbPINVOKE.OdSmNamedDbObjectReference_getOwnerDbHandle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Asks native code for the class name behind a raw pointer, so no wrapper is needed.
    string ret = TD_DbPINVOKE.OdSmNamedDbObjectReference_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
