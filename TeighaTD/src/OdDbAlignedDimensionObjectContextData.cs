/*
 * Wraps a native object-context data item for an aligned dimension, using the same handle,
 * ownership and pending-exception pattern as the entity wrappers. Each call forwards the native
 * handle to TD_DbPINVOKE and rethrows any exception recorded during that call. cast and
 * createObject choose ownership from the current MemoryTransaction, and Dispose deletes the native
 * object only when it is owned. The remaining members get or set the dimension-line point, copy
 * state from another object and run DXF filing.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {
  public class OdDbAlignedDimensionObjectContextData : OdDbDimensionObjectContextData {
    /// <summary>
    /// Native handle for this type, zeroed by Dispose. The base class keeps its own upcast pointer.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Gives the base constructor an upcast pointer and stores cPtr unchanged. cMemoryOwn decides
    /// whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAlignedDimensionObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null argument yields a zero handle, which native calls see as a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAlignedDimensionObjectContextData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locked on the instance. The ownership flag is cleared before deletion and the handle is
    /// zeroed, so repeated calls delete at most once, and base.Dispose always runs.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbAlignedDimensionObjectContextData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// With a current transaction, an owning wrapper goes to the transaction and the caller
    /// receives a non-owning wrapper over the same pointer. Without one, the caller's wrapper owns
    /// the result. Pending native errors are rethrown only after this wrapping is done.
    /// </summary>
    public static OdDbAlignedDimensionObjectContextData cast(OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_cast(OdRxObject.getCPtr(pObj));
      OdDbAlignedDimensionObjectContextData managedRet = null;
      if (mt != null) {
        mt.AddObject(((OdDbAlignedDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimensionObjectContextData), ret, true)));
        managedRet = (OdDbAlignedDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimensionObjectContextData), ret, false);
      }
      else {
        managedRet = (OdDbAlignedDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimensionObjectContextData), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return managedRet;
    }

    /// <summary>
    /// The wrapper does not own the descriptor, so disposing it leaves the native class descriptor
    /// in place.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret =  (OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_desc(), false));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_isA(swigCPtr), false));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The protocol class travels as its handle, and the answer is wrapped without ownership, so
    /// disposing it deletes nothing natively.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same ownership split as cast, applied to a freshly created native object.
    /// </summary>
    public static OdDbAlignedDimensionObjectContextData createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_createObject();
      OdDbAlignedDimensionObjectContextData managedRet = null;
      if (mt != null) {
        mt.AddObject(((OdDbAlignedDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimensionObjectContextData), ret, true)));
        managedRet = (OdDbAlignedDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimensionObjectContextData), ret, false);
      }
      else {
        managedRet = (OdDbAlignedDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimensionObjectContextData), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return managedRet;
    }

    /// <summary>
    /// The returned point wrapper owns its native point and frees it when disposed.
    /// </summary>
    public Teigha.Core.OdGePoint3d dimLinePoint() {
      Teigha.Core.OdGePoint3d ret =  new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_dimLinePoint(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// arg0 is passed by handle; null becomes a null native pointer.
    /// </summary>
    public void setDimLinePoint(Teigha.Core.OdGePoint3d arg0) {
      TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_setDimLinePoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// pSource goes through as its handle, which is zero if null, and any native error comes back
    /// as a rethrown exception.
    /// </summary>
    public override void copyFrom(OdRxObject pSource) {
      TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(pSource));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The int result is cast straight to OdResult without any check.
    /// </summary>
    public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static over a raw pointer, so the native class name can be read without a wrapper instance.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbAlignedDimensionObjectContextData_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// These vb_ members forward to inherited members. vb_context overrides a base member, while
    /// the others are virtual and can be overridden further.
    /// </summary>
    public virtual Teigha.Core.OdGePoint2d vb_textLocation() {
      return textLocation();
    }

    public virtual double vb_textRotation() {
      return textRotation();
    }

    public override OdDbObjectContext vb_context() {
      return context();
    }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }

  }
}
