/*
 * Wraps a native named-path database object for managed code. Each call goes through TD_DbPINVOKE
 * with the stored pointer, and any exception left pending by the native layer is rethrown. cast
 * and createObject hand out wrappers whose ownership depends on whether a MemoryManager
 * transaction is current. getGeometry applies the same rule to the curve it returns through an out
 * parameter. Dispose deletes the native object only while this wrapper owns it.
 */
namespace Teigha.TD {
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Each instance keeps two handles: OdDbObject's upcast pointer and this class's own pointer.
  /// </summary>
  public class OdDbNamedPath : OdDbObject {
    private HandleRef swigCPtr;
    private object locker = new object();


    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbNamedPath(IntPtr cPtr, bool cMemoryOwn) : base(@TD_DbPINVOKE.OdDbNamedPath_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbNamedPath obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Releases under a lock on the instance. Ownership is cleared before the native delete and the
    /// handle is then zeroed, so repeated calls delete the native object at most once; base.Dispose
    /// runs on every call.
    /// </summary>
    protected override void Dispose(Boolean disposing) {
      lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbNamedPath(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
      }
    }

    /// <summary>
    /// With a current transaction, the transaction gets the owning wrapper and the caller a
    /// non-owning one over the same pointer. Otherwise the caller's wrapper owns the native object.
    /// </summary>
    public static OdDbNamedPath cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction oldTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr result_unmanaged = TD_DbPINVOKE.OdDbNamedPath_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbNamedPath result = null;
      if (oldTransaction != null) {
        oldTransaction.AddObject((OdDbNamedPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNamedPath), result_unmanaged, true));
        result = (OdDbNamedPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNamedPath), result_unmanaged, false);
      }
      else {
        result = (OdDbNamedPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNamedPath), result_unmanaged, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    public static Teigha.Core.OdRxClass desc() {
      Teigha.Core.OdRxClass ret_value = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbNamedPath_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_value;
    }

    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass ret_value = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbNamedPath_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_value;
    }

    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbNamedPath_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_value;
    }

    /// <summary>
    /// Uses the same transaction-dependent ownership split as cast, applied to a newly created
    /// native object.
    /// </summary>
    public static OdDbNamedPath createObject() {
      Teigha.Core.MemoryTransaction oldTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr result_unmanaged = TD_DbPINVOKE.OdDbNamedPath_createObject();
      OdDbNamedPath result = null;
      if (oldTransaction != null) {
        oldTransaction.AddObject((OdDbNamedPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNamedPath), result_unmanaged, true));
        result = (OdDbNamedPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNamedPath), result_unmanaged, false);
      }
      else {
        result = (OdDbNamedPath)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNamedPath), result_unmanaged, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    /// <summary>
    /// Virtual, so a subclass can replace it. pCurve must be assigned on every exit, which is why
    /// it is built in the finally block. pCurve_unmanaged starts at IntPtr.Zero, so if the native
    /// call never sets it, the returned curve wraps a zero pointer.
    /// </summary>
    public virtual Teigha.Core.OdResult getGeometry(out Teigha.Core.OdGeCurve3d pCurve) {
      IntPtr pCurve_unmanaged = IntPtr.Zero;
      try {
        Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNamedPath_getGeometry(swigCPtr, out pCurve_unmanaged);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } finally {
        // This also runs when a pending exception is being thrown, so the curve wrapper is
        // registered with the transaction before the exception reaches the caller.
        Teigha.Core.MemoryTransaction oldTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (oldTransaction != null)
          oldTransaction.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pCurve_unmanaged, true));
        // The ownership flag is true only when no transaction is current. With a transaction, the
        // caller's curve is non-owning and the wrapper added to the transaction owns the native
        // curve.
        pCurve = Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pCurve_unmanaged, (object)oldTransaction == null);
      }
    }

    /// <summary>
    /// Static over a raw pointer, so it reads the native class name without needing a wrapper.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbNamedPath_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    #region Methods inherited from parent classes for correct marshalling
    /*
      Inherited from OdGiDrawable.
    */
    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      // Forwards to drawableType(); declared virtual so subclasses can override it.
      return this.drawableType();
    }

    #endregion

  }

}
