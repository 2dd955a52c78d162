/*
 * Wraps a native line-style database object in a managed class that holds its pointer and routes
 * each call through TD_DbPINVOKE, then throws any exception the native side left pending.
 * createObject and cast choose ownership from the current memory transaction: the transaction owns
 * the native object if one exists, otherwise the returned wrapper does. Reading and writing to DWG
 * and DXF filers, and the component identifier stored as a byte array, are all forwarded to native
 * code.
 */
namespace Teigha.TD {

  using global::System;
  using global::System.Runtime.InteropServices;
  using Teigha.Core;

  public class OdDbLSObject : OdDbObject {
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbLSObject(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLSObject_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbLSObject obj) {
      // A null argument yields a zero handle rather than an exception.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      // The lock makes the ownership check and the native delete happen at most once, even if
      // Dispose is called concurrently.
      lock (this)
      {

        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            // Clearing ownership before deleting means no later disposal path frees the native
            // object a second time.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbLSObject(swigCPtr);
          }
          // A zeroed handle turns any further Dispose on this wrapper into a pass-through to the
          // base.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        base.Dispose(disposing);
      }
    }

    public new static OdDbLSObject cast(OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbLSObject_cast(OdRxObject.getCPtr(pObj));
      global::Teigha.TD.OdDbLSObject retObj = null;
      // With an active transaction, an owning wrapper is registered with it and a second,
      // non-owning wrapper to the same pointer is returned. Disposing the returned object
      // therefore never frees the native object.
      if ((mt != null))
      {
        mt.AddObject((System.IDisposable)(OdDbLSObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSObject), ret, true));
        retObj = (OdDbLSObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSObject), ret, false);
      }
      else 
      {
        // With no transaction, the returned wrapper is the owner.
        retObj = (OdDbLSObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSObject), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbLSObject) retObj;
    }

    public new static OdRxClass desc() {
      global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSObject_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSObject_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // The result is a non-owning base-type wrapper, so the native object it points to is not
      // freed through it.
      global::Teigha.Core.OdRxObject ret = (global::Teigha.Core.OdRxObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLSObject_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public new static OdDbLSObject createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // Ownership follows the same transaction rule as cast.
      IntPtr ret = TD_DbPINVOKE.OdDbLSObject_createObject();
      global::Teigha.TD.OdDbLSObject retObj = null;
      if ((mt != null))
      {
        mt.AddObject((System.IDisposable)(OdDbLSObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSObject), ret, true));
        retObj = (OdDbLSObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSObject), ret, false);
      }
      else 
      {
        retObj = (OdDbLSObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSObject), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbLSObject) retObj;
    }

    public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // The native status comes back as an int and is converted to OdResult unchanged, so any
      // value the native side returns passes through as is.
      int ret = TD_DbPINVOKE.OdDbLSObject_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      // Writing reports no status here, and a native failure appears only as a pending exception.
      TD_DbPINVOKE.OdDbLSObject_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbLSObject_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbLSObject_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual byte[] componentUID() {
      // The identifier is copied out of a fixed-size native array into a new managed byte array on
      // each call.
      byte[] ret = Teigha.Core.Helpers.UnMarshalbyteFixedArray(TD_DbPINVOKE.OdDbLSObject_componentUID(swigCPtr));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setComponentUID(byte[] pUID) {
      // The managed array is marshalled into the native fixed-size form, and any length checking
      // happens in the helper or in native code.
      TD_DbPINVOKE.OdDbLSObject_setComponentUID(swigCPtr, Teigha.Core.Helpers.MarshalbyteFixedArray(pUID));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    protected static
    string getRealClassName(IntPtr ptr) {
      // Static and pointer-based, so it can name the native class of a pointer before any wrapper
      // exists.
      string ret = TD_DbPINVOKE.OdDbLSObject_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }


  /// <summary>
  /// Hides the base version as a new virtual member and returns the inherited drawableType result
  /// unchanged.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
  {
    return drawableType ();
  }
}
}
