/*
 * Exposes a native OdDbDwfDefinition object to .NET by passing the stored native pointer to a
 * TD_DbPINVOKE function for each call. createObject and cast return an owning wrapper, unless a
 * MemoryTransaction is current. In that case the transaction keeps the owning wrapper and the
 * caller gets a non-owning one over the same pointer. After every native call the SWIG
 * pending-exception slot is checked, so an error raised on the native side surfaces as a .NET
 * exception. Dispose frees the native object only when this wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

public class OdDbDwfDefinition : OdDbUnderlayDefinition {
  /// <summary>
  /// Pointer to the native object as this class sees it. The base class is given the SWIGUpcast
  /// result instead, so each level keeps the pointer for its own native type.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDwfDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDwfDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDwfDefinition obj) {
    // A null wrapper maps to a zero handle, so passing null on to a native call sends a null
    // pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, so a second
      // Dispose finds a zero handle and only reaches base.Dispose. A non-owning wrapper just drops
      // its handle and leaves the native object alive.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDwfDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

public static new OdDbDwfDefinition cast(OdRxObject pObj) {
    MemoryTransaction t = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbDwfDefinition ret = null;
    IntPtr p = TD_DbPINVOKE.OdDbDwfDefinition_cast(OdRxObject.getCPtr(pObj));
    // With a transaction open, two wrappers share p. The owning one goes to the transaction, which
    // then decides when the native object is freed. The returned one owns nothing, so disposing it
    // does not delete the object. Without a transaction the caller holds the only wrapper and owns
    // it.
    if(t != null) {
      t.AddObject((OdDbDwfDefinition)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfDefinition), p, true));
      ret = (OdDbDwfDefinition)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfDefinition), p, false);
    } else {
      ret = (OdDbDwfDefinition)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfDefinition), p, true);
    }
    // This check runs after the wrappers are built, so it reports an error from the native cast
    // call itself.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the returned OdRxClass
    // never deletes the native descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDwfDefinition_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDwfDefinition_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDwfDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbDwfDefinition createObject() {
    MemoryTransaction t = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbDwfDefinition ret = null;
    IntPtr p = TD_DbPINVOKE.OdDbDwfDefinition_createObject();
    // Same ownership split as cast: the transaction, if any, holds the owning wrapper of the new
    // native object.
    if(t != null) {
      t.AddObject((OdDbDwfDefinition)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfDefinition), p, true));
      ret = (OdDbDwfDefinition)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfDefinition), p, false);
    } else {
      ret = (OdDbDwfDefinition)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfDefinition), p, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDWFx() {
    bool ret = TD_DbPINVOKE.OdDbDwfDefinition_isDWFx(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer rather than swigCPtr, so no wrapper instance is needed to ask the
  /// native side for the class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret = TD_DbPINVOKE.OdDbDwfDefinition_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards to the inherited drawableType and adds no behaviour of its own.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
  }
}

}
