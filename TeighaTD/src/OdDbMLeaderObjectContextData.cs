/*
 * Wraps native multileader annotation-scale context data as a subclass of
 * OdDbAnnotScaleObjectContextData. The constructor hands the base an upcast pointer while keeping
 * its own pointer. Dispose releases this pointer first and then chains to the base. The factories
 * cast and createObject choose ownership by whether a MemoryTransaction is current. With one, an
 * owning wrapper is registered with the transaction and the caller gets a non-owning one; without
 * one, the caller owns the result. The other members forward to native calls and rethrow pending
 * native exceptions.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbMLeaderObjectContextData : OdDbAnnotScaleObjectContextData {
  /// <summary>
  /// This class's own pointer, kept apart from the upcast pointer stored by the base class.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMLeaderObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMLeaderObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMLeaderObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is the inherited flag; clearing it here before base.Dispose keeps the base from
  /// deleting the same native object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMLeaderObjectContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj through a native cast; the wrapper's ownership then depends on whether a memory
  /// transaction is active.
  /// </summary>
  public static OdDbMLeaderObjectContextData cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction dispInAlivePeriod = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr odRxObjectCPtr = TD_DbPINVOKE.OdDbMLeaderObjectContextData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbMLeaderObjectContextData newObj = null;
    // Two wrappers share one pointer: the owning one is handed to the transaction, which disposes
    // it, and the non-owning one goes to the caller.
    if(dispInAlivePeriod != null) {
      OdDbMLeaderObjectContextData newObjNoDel = ((OdDbMLeaderObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderObjectContextData), odRxObjectCPtr, true));
      dispInAlivePeriod.AddObject(newObjNoDel);
      newObj = ((OdDbMLeaderObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderObjectContextData), odRxObjectCPtr, false));
    }
    else {
      // With no transaction, the caller receives the owning wrapper and is responsible for
      // disposing it.
      newObj = ((OdDbMLeaderObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderObjectContextData), odRxObjectCPtr, true));
    }
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return newObj;
  }

  /// <summary>
  /// The class descriptor is wrapped as non-owning, so disposing it does not delete the native
  /// descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMLeaderObjectContextData_desc(), false));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMLeaderObjectContextData_isA(swigCPtr), false));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// The result is wrapped as non-owning, so the caller's wrapper never deletes the native object.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbMLeaderObjectContextData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Same ownership split as cast, applied to a freshly created native object.
  /// </summary>
  public static OdDbMLeaderObjectContextData createObject() {
    Teigha.Core.MemoryTransaction dispInAlivePeriod = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr odRxObjectCPtr = TD_DbPINVOKE.OdDbMLeaderObjectContextData_createObject();
    OdDbMLeaderObjectContextData newObj = null;
    if(dispInAlivePeriod != null) {
      OdDbMLeaderObjectContextData newObjNoDel = ((OdDbMLeaderObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderObjectContextData), odRxObjectCPtr, true));
      dispInAlivePeriod.AddObject(newObjNoDel);
      newObj = ((OdDbMLeaderObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderObjectContextData), odRxObjectCPtr, false));
    }
    else {
      newObj = ((OdDbMLeaderObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderObjectContextData), odRxObjectCPtr, true));
    }
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return newObj;
  }

  public override void copyFrom(Teigha.Core.OdRxObject arg0) {
    TD_DbPINVOKE.OdDbMLeaderObjectContextData_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(arg0));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// The native int is cast to OdResult after the pending-exception check.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret =  TD_DbPINVOKE.OdDbMLeaderObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbMLeaderObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// Takes a raw pointer instead of a wrapper, so it can run before any wrapper for that pointer
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret =  TD_DbPINVOKE.OdDbMLeaderObjectContextData_getRealClassName(ptr);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return ret;
  }

  /// <summary>
  /// Returns context(), so both member names give the same result.
  /// </summary>
  public override OdDbObjectContext vb_context() {
    return context();
  }

  /// <summary>
  /// Returns drawableType(); declared virtual, so subclasses can override it.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
