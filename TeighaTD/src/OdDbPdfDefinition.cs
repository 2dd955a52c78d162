/*
 * Wraps a native OdDbPdfDefinition object for managed code, keeping its native pointer in a
 * HandleRef and routing its operations through TD_DbPINVOKE calls. The factory methods cast,
 * createObject and loadPdfUnderlayModule decide wrapper ownership by whether a MemoryManager
 * transaction is current, and Dispose deletes the native object only when this wrapper owns it.
 * After each native call the pending-exception slot is checked, so a native error is thrown as a
 * managed exception before any result is returned.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPdfDefinition : OdDbUnderlayDefinition {
  /// <summary>
  /// Native pointer to this object as the derived type; Dispose resets it to IntPtr.Zero, which
  /// makes a second Dispose skip deletion.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// The base receives the pointer converted by OdDbPdfDefinition_SWIGUpcast, which can differ from
  /// cPtr, while this class keeps cPtr itself; cMemoryOwn decides whether Dispose later deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPdfDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPdfDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPdfDefinition obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete call means this wrapper never issues the delete
        // twice, even if Dispose is reached again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPdfDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs whether or not this level deleted anything, so the base class sees every
      // Dispose call.
      base.Dispose(disposing);
    }
  }

  public static OdDbPdfDefinition cast(Teigha.Core.OdRxObject pObj) {
Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
IntPtr ptr = TD_DbPINVOKE.OdDbPdfDefinition_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
// With a transaction, an owning wrapper is added to the transaction and a second, non-owning
// wrapper over the same pointer is returned, so disposing the returned object never deletes the
// native object; without one, the caller's wrapper owns it.
OdDbPdfDefinition result = null;if (trans != null) {
  trans.AddObject(result = (OdDbPdfDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfDefinition), ptr, true));
  result = (OdDbPdfDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfDefinition), ptr, false);
}else {
  result = (OdDbPdfDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfDefinition), ptr, true);
}
// Native exceptions are recorded rather than thrown across the boundary, so this check must follow
// the call before result is used.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor wrapper is created without ownership, so disposing it leaves the native
    // descriptor alive.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPdfDefinition_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPdfDefinition_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPdfDefinition_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbPdfDefinition createObject() {
Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
IntPtr ptr = TD_DbPINVOKE.OdDbPdfDefinition_createObject();
OdDbPdfDefinition result = null;if (trans != null) {
  trans.AddObject(result = (OdDbPdfDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfDefinition), ptr, true));
  result = (OdDbPdfDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfDefinition), ptr, false);
}else {
  result = (OdDbPdfDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfDefinition), ptr, true);
}
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Uses the same transaction-dependent ownership pattern as createObject, but wraps the returned
  /// pointer as an OdRxModule.
  /// </summary>
  public static Teigha.Core.OdRxModule loadPdfUnderlayModule() {
Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
IntPtr ptr = TD_DbPINVOKE.OdDbPdfDefinition_loadPdfUnderlayModule();
Teigha.Core.OdRxModule result = null;if (trans != null) {
  trans.AddObject(result = (Teigha.Core.OdRxModule)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxModule), ptr, true));
  result = (Teigha.Core.OdRxModule)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxModule), ptr, false);
}else {
  result = (Teigha.Core.OdRxModule)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxModule), ptr, true);
}
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so it can report the native class name before
  /// a wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPdfDefinition_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
