/*
 * Wraps a native annotation-scale context-data object so that managed code can call it through
 * TD_DbPINVOKE. Each wrapper holds a handle to the native object and a flag saying whether it owns
 * that object, and Dispose deletes the native object only when the flag is set. The cast and
 * createObject factories choose ownership by whether a MemoryTransaction is active. Every
 * forwarding method checks for a pending native exception after its call and rethrows it in
 * managed code.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Core;

public class OdDbAnnotScaleObjectContextData : OdDbObjectContextData {
  /// <summary>
  /// Handle to the native object as this derived type. It is zeroed on disposal, after which calls
  /// pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbAnnotScaleObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAnnotScaleObjectContextData obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        // The flag is cleared before deletion so that a later Dispose call does not delete the
        // same native object again.
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAnnotScaleObjectContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base wrapper is disposed even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public static OdDbAnnotScaleObjectContextData cast(OdRxObject pObj) {
    MemoryTransaction autoDeleteGuard = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_cast(OdRxObject.getCPtr(pObj));
    OdDbAnnotScaleObjectContextData ret = null;
    // With a transaction active, one owning wrapper is registered with it so the native object is
    // deleted when the transaction ends, and the caller gets a second, non-owning wrapper over the
    // same pointer. Without a transaction, the returned wrapper owns the object and frees it on
    // Dispose.
    if ( autoDeleteGuard != null )
    {
      autoDeleteGuard.AddObject( (OdDbAnnotScaleObjectContextData) Helpers.odrxCreateObjectInternalUniversal (typeof (OdDbAnnotScaleObjectContextData), cPtr, true) );
      ret = (OdDbAnnotScaleObjectContextData) Helpers.odrxCreateObjectInternalUniversal (typeof (OdDbAnnotScaleObjectContextData), cPtr, false);
    }
    else
    {
      ret = (OdDbAnnotScaleObjectContextData) Helpers.odrxCreateObjectInternalUniversal (typeof (OdDbAnnotScaleObjectContextData), cPtr, true);
    }
    // Errors raised on the native side are stored as pending and rethrown here, after the result
    // wrapper has been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Returns the class descriptor of the type as a non-owning wrapper, whereas isA asks the
    // instance for its own runtime class.
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal (typeof (OdRxClass), TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal (typeof (OdRxClass), TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal (typeof (OdRxObject),TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbAnnotScaleObjectContextData createObject() {
    MemoryTransaction autoDeleteGuard = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_createObject();
    OdDbAnnotScaleObjectContextData ret = null;
    // Same ownership split as in cast.
    if ( autoDeleteGuard != null )
    {
      autoDeleteGuard.AddObject( (OdDbAnnotScaleObjectContextData) Helpers.odrxCreateObjectInternalUniversal (typeof (OdDbAnnotScaleObjectContextData), cPtr, true) );
      ret = (OdDbAnnotScaleObjectContextData) Helpers.odrxCreateObjectInternalUniversal (typeof (OdDbAnnotScaleObjectContextData), cPtr, false);
    }
    else
    {
      ret = (OdDbAnnotScaleObjectContextData) Helpers.odrxCreateObjectInternalUniversal (typeof (OdDbAnnotScaleObjectContextData), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContext context() {
    OdDbObjectContext ret = (OdDbObjectContext) Helpers.odrxCreateObjectInternalUniversal (typeof (OdDbObjectContext),TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_context(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void setContext(OdDbObjectContext arg0) {
    TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_setContext(swigCPtr, OdDbObjectContext.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdResult getScale(out double arg0) {
    // The native call fills arg0 and returns an integer status that is cast to OdResult. Check
    // that status before using the scale.
    int ret = TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_getScale(swigCPtr, out arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbAnnotScaleObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdDbObjectContext vb_context() {
    return context();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
