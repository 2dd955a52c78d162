/*
 * Wraps a native background database object so managed code can create, cast, inspect and dispose
 * it through handle-based native calls. Factory methods wrap the returned pointer in a managed
 * object. When a memory transaction is active, they give the transaction an owning wrapper and
 * return a non-owning one to the caller. Each call checks for a pending native exception
 * afterwards and rethrows it in managed code.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBackground : OdDbObject {
  private Object locker = new Object();
  /// <summary>
  /// Native pointer for this exact type, kept apart from the upcast pointer given to the base
  /// class; HandleRef keeps this wrapper reachable for the duration of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBackground_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBackground obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before deletion, so a repeated Dispose cannot delete the
        // same native object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBackground(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip native cleanup; the base Dispose still
        // runs every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static OdDbBackground cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction _mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();IntPtr __ret = TD_DbPINVOKE.OdDbBackground_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBackground ret = null;
    // With a transaction, two wrappers share one pointer: the transaction's copy owns it and frees
    // it when the transaction ends, while the returned copy does not own it.
    if(_mt != null)
    {
      _mt.AddObject(((OdDbBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBackground), __ret, true)));
      ret = (OdDbBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBackground), __ret, false);
    }
    else
      ret = (OdDbBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBackground), __ret, true);
    // Native errors are stored as pending and rethrown here, after the wrapper has been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped as non-owning, so disposing the result never frees it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBackground_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBackground_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain non-owning OdRxObject, whatever the protocol class passed
    // in.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBackground_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public new static OdDbBackground createObject() {
    // Follows the same transaction ownership split as cast.
    Teigha.Core.MemoryTransaction _mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();IntPtr __ret = TD_DbPINVOKE.OdDbBackground_createObject();
    OdDbBackground ret = null;
    if(_mt != null)
    {
      _mt.AddObject(((OdDbBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBackground), __ret, true)));
      ret = (OdDbBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBackground), __ret, false);
    }
    else
      ret = (OdDbBackground)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBackground), __ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public override Teigha.Core.OdGiDrawable drawable() {
    Teigha.Core.OdGiDrawable ret = (Teigha.Core.OdGiDrawable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDrawable), TD_DbPINVOKE.OdDbBackground_drawable(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can be called before any managed object
    // exists.
    string ret = TD_DbPINVOKE.OdDbBackground_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      // Forwards to the inherited drawableType; it makes no native call of its own.
      return drawableType();
  }
}

}
