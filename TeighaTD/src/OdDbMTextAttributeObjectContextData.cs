/*
 * Wraps a native MText attribute object-context-data object in a managed class and forwards each
 * call through TD_DbPINVOKE, using the native pointer held in swigCPtr. Methods that return new
 * native objects (cast, createObject, getMTextObjectContextData) check the current
 * MemoryTransaction. If one is open, an owning wrapper is registered with it and the caller gets a
 * non-owning wrapper; otherwise the caller gets the owning wrapper. After each native call, a
 * pending exception recorded by TD_DbPINVOKE.SWIGPendingException is rethrown on the managed side.
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Core;

public class OdDbMTextAttributeObjectContextData : OdDbTextObjectContextData {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbMTextAttributeObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMTextAttributeObjectContextData obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // swigCMemOwn is cleared before the native delete, so a second Dispose cannot delete twice.
    // swigCPtr is zeroed even for non-owning wrappers. base.Dispose runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMTextAttributeObjectContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbMTextAttributeObjectContextData cast(OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbMTextAttributeObjectContextData ret = null;
    IntPtr retCPtr = TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_cast(OdRxObject.getCPtr(pObj));
    if (mt != null) {
      // Two wrappers share retCPtr. The one created with ownership true is handed to the
      // transaction, and the returned one is created with false, so disposing it leaves the native
      // object alone.
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextAttributeObjectContextData), retCPtr, true) as OdDbMTextAttributeObjectContextData);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextAttributeObjectContextData), retCPtr, false) as OdDbMTextAttributeObjectContextData;
    } else {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextAttributeObjectContextData), retCPtr, true) as OdDbMTextAttributeObjectContextData;
    }
    // This check comes after the wrapper is built and, with a transaction open, registered. On a
    // pending exception the caller gets no wrapper, but the registered one stays with the
    // transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor wrapper is created with ownership false, so disposing the returned OdRxClass
    // never deletes the native descriptor.
    OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_desc(), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_isA(swigCPtr), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped without ownership. It is typed as a plain OdRxObject whatever
    // protocolClass asks for.
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same transaction and ownership pattern as cast, applied to a freshly created
  /// native object.
  /// </summary>
  public static OdDbMTextAttributeObjectContextData createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbMTextAttributeObjectContextData ret = null;
    IntPtr retCPtr = TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_createObject();
    if (mt != null) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextAttributeObjectContextData), retCPtr, true) as OdDbMTextAttributeObjectContextData);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextAttributeObjectContextData), retCPtr, false) as OdDbMTextAttributeObjectContextData;
    } else {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextAttributeObjectContextData), retCPtr, true) as OdDbMTextAttributeObjectContextData;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setContext(OdDbObjectContext arg0) {
    TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_setContext(swigCPtr, OdDbObjectContext.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the pointer the native side returns, under the same transaction rule as cast.
  /// Repeated calls therefore produce distinct managed wrappers.
  /// </summary>
  public virtual OdDbMTextObjectContextData getMTextObjectContextData() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbMTextObjectContextData ret = null;
    IntPtr retCPtr = TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_getMTextObjectContextData(swigCPtr);
    if (mt != null) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), retCPtr, true) as OdDbMTextObjectContextData);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), retCPtr, false) as OdDbMTextObjectContextData;
    } else {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), retCPtr, true) as OdDbMTextObjectContextData;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMTextObjectContextData(OdDbMTextObjectContextData arg0) {
    TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_setMTextObjectContextData(swigCPtr, OdDbMTextObjectContextData.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void copyFrom(OdRxObject arg0) {
    TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The native int is cast straight to OdResult with no range check.
    int ret = TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer rather than an instance, so it can be called before any wrapper exists
  /// for that pointer.
  /// </summary>
  protected  static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbMTextAttributeObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the inherited rotation() value under a vb_-prefixed name. vb_context and
  /// vb_drawableType do the same for context() and drawableType().
  /// </summary>
  public virtual double vb_rotation() {
    return rotation();
  }

  public override OdDbObjectContext vb_context() {
    return context();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
