/*
 * Wraps a native free-sketch object for managed code and forwards each call through TD_DbPINVOKE.
 * The wrapper keeps its own handle to the native pointer, while the base class gets the pointer
 * upcast to the base type. Ownership decides whether Dispose deletes the native object. The
 * factories cast and createObject give that ownership either to the caller or to the current
 * memory transaction, and each native call is followed by a check that rethrows any recorded
 * native exception.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdRxFreeSketch : OdRxSketchObject
{
  /// <summary>
  /// Native pointer as this type; it is zeroed in Dispose so later disposals skip native work.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxFreeSketch(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdRxFreeSketch_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxFreeSketch obj)
  {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    lock (this)
    {
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          // Ownership is cleared before deletion so a repeated Dispose cannot delete the native
          // object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRxFreeSketch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this wrapper owned the object, so the base always releases its handle
      // too.
      base.Dispose(disposing);
    }
  }

  public static OdRxFreeSketch cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr _ret = TD_DbPINVOKE.OdRxFreeSketch_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdRxFreeSketch result = null;
    // With a transaction active, an owning wrapper is registered with it and the caller gets a
    // non-owning wrapper on the same pointer. The object is then freed with the transaction, not
    // when the result is disposed.
    if (transaction != null) {
      transaction.AddObject(((OdRxFreeSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxFreeSketch), _ret, true)));
      result = ((OdRxFreeSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxFreeSketch), _ret, false));
    } else {
      result = ((OdRxFreeSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxFreeSketch), _ret, true));
    }
    // Native errors are recorded rather than thrown across the boundary, and are rethrown here as
    // managed exceptions.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor is wrapped without ownership, so disposing it leaves the native class object
    // intact.
    Teigha.Core.OdRxClass _ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxFreeSketch_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return _ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass _ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxFreeSketch_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return _ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned extension object is also non-owning.
    Teigha.Core.OdRxObject _ret = ((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdRxFreeSketch_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return _ret;
  }

  public static OdRxFreeSketch createObject() {
    Teigha.Core.MemoryTransaction transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr _ret = TD_DbPINVOKE.OdRxFreeSketch_createObject();
    OdRxFreeSketch result = null;
    // Same ownership split as in cast.
    if (transaction != null) {
      transaction.AddObject(((OdRxFreeSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxFreeSketch), _ret, true)));
      result = ((OdRxFreeSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxFreeSketch), _ret, false));
    } else {
      result = ((OdRxFreeSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxFreeSketch), _ret, true));
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer instead of this wrapper's handle, so any native address can be
    // queried.
    string _ret = TD_DbPINVOKE.OdRxFreeSketch_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return _ret;
  }

}

}
