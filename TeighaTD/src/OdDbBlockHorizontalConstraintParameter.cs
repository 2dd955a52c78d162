/*
 * Wraps a native horizontal constraint parameter so .NET code can create, cast, query and
 * serialize it. Each public method forwards to a TD_DbPINVOKE entry point with the native pointer
 * held in swigCPtr, then rethrows any exception the native side left pending. Wrappers for new or
 * cast objects are owned either by the current memory transaction or by the caller. Dispose frees
 * the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockHorizontalConstraintParameter : OdDbBlockLinearConstraintParameter {
  /// <summary>
  /// Hides the base field with the pointer typed for this exact native class. The base keeps its
  /// own upcast pointer, so both levels must clear their handles on dispose.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives cPtr converted to its own class, which may be a different address, while
  /// this class stores cPtr unchanged. HandleRef keeps this wrapper reachable for the length of
  /// each native call.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockHorizontalConstraintParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDbBlockHorizontalConstraintParameter obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
          
  protected override void Dispose(bool disposing) {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a repeated Dispose, serialized by
        // lock(this), cannot free the object twice. The handle is zeroed even for non-owning
        // wrappers.
        if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbBlockHorizontalConstraintParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base releases its own upcast pointer only after this level has finished.
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockHorizontalConstraintParameter cast(Teigha.Core.OdRxObject pObj) {

    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockHorizontalConstraintParameter obj = null;
    // With an active transaction, an owning wrapper is handed to the transaction and the caller
    // gets a second, non-owning wrapper over the same pointer, so disposing the returned object
    // never deletes the native one. Without a transaction, the caller's wrapper is the owner.
    if(mt != null) {
      mt.AddObject((OdDbBlockHorizontalConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockHorizontalConstraintParameter), ret, true));
      obj = (OdDbBlockHorizontalConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockHorizontalConstraintParameter), ret, false);
    } else
      obj = (OdDbBlockHorizontalConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockHorizontalConstraintParameter), ret, true);
    // Checked only after wrapping, so the wrappers above already exist when a pending native
    // exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Class descriptors are wrapped without ownership, so disposing the result leaves the native
    // descriptor alone.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbBlockHorizontalConstraintParameter createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_createObject();
    OdDbBlockHorizontalConstraintParameter obj = null;
    if(mt != null) {
      mt.AddObject((OdDbBlockHorizontalConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockHorizontalConstraintParameter), ret, true));
      obj = (OdDbBlockHorizontalConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockHorizontalConstraintParameter), ret, false);
    } else
      obj = (OdDbBlockHorizontalConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockHorizontalConstraintParameter), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The native status arrives as an int and is cast straight to OdResult with no range check.
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and given a raw pointer rather than swigCPtr, so it can be asked about an object
    // before a wrapper of the right type exists.
    string ret = TD_DbPINVOKE.OdDbBlockHorizontalConstraintParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


    /// <summary>
    /// The vb_ methods forward directly to inherited methods under distinct names, adding no logic
    /// of their own.
    /// </summary>
    public virtual string vb_name() {
      return name();
    }

    public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
      return historyCompression();
    }

    public uint vb_nodeId() {
      return nodeId();
    }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }
  
}

}
