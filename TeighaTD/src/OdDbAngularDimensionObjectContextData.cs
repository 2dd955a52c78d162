/*
 * Wraps a native object-context data item for an angular dimension, built on the same handle,
 * ownership and pending-exception scheme as its sibling wrappers. Every member hands the native
 * handle to a TD_DbPINVOKE function and rethrows any exception the native side recorded during
 * that call. cast and createObject take ownership rules from the current MemoryTransaction,
 * Dispose deletes only an owned native object, and the other members read or write the arc point,
 * copy from another object and run DXF filing.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {
  public class OdDbAngularDimensionObjectContextData : OdDbDimensionObjectContextData {
    /// <summary>
    /// Handle used for every native call in this class. It becomes zero after Dispose, while the
    /// base class holds its own upcast pointer.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// The base class receives the upcast form of cPtr while this class stores cPtr as given.
    /// cMemoryOwn controls whether Dispose deletes the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAngularDimensionObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Null maps to a zero handle, so native functions receive a null pointer.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAngularDimensionObjectContextData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The instance lock, the clearing of the ownership flag before deletion and the zeroing of the
    /// handle together keep repeated disposal from deleting twice. base.Dispose is reached on every
    /// path.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbAngularDimensionObjectContextData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// If a memory transaction is current, the transaction gets an owning wrapper and the caller a
    /// non-owning one over the same pointer. Otherwise the caller's wrapper owns the result. Native
    /// errors are rethrown only after the wrappers are built.
    /// </summary>
    public static OdDbAngularDimensionObjectContextData cast(OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_cast(OdRxObject.getCPtr(pObj));
      OdDbAngularDimensionObjectContextData managedRet = null;
      if (mt != null) {
        mt.AddObject(((OdDbAngularDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAngularDimensionObjectContextData), ret, true)));
        managedRet = (OdDbAngularDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAngularDimensionObjectContextData), ret, false);
      }
      else {
        managedRet = (OdDbAngularDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAngularDimensionObjectContextData), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return managedRet;
    }

    /// <summary>
    /// Wrapped without ownership, so the native descriptor survives disposal of the result.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret =  (OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_desc(), false));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_isA(swigCPtr), false));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The query result is wrapped without ownership; a null protocolClass is sent as a zero
    /// handle.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the same ownership choice as cast for a newly created native object.
    /// </summary>
    public static OdDbAngularDimensionObjectContextData createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_createObject();
      OdDbAngularDimensionObjectContextData managedRet = null;
      if (mt != null) {
        mt.AddObject(((OdDbAngularDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAngularDimensionObjectContextData), ret, true)));
        managedRet = (OdDbAngularDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAngularDimensionObjectContextData), ret, false);
      }
      else {
        managedRet = (OdDbAngularDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAngularDimensionObjectContextData), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return managedRet;
    }

    /// <summary>
    /// The point wrapper returned here owns its native point and frees it on disposal.
    /// </summary>
    public Teigha.Core.OdGePoint3d arcPoint() {
      Teigha.Core.OdGePoint3d ret =  new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_arcPoint(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// arg0 is sent by handle, and a null point arrives natively as a null pointer.
    /// </summary>
    public void setArcPoint(Teigha.Core.OdGePoint3d arg0) {
      TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_setArcPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies from pSource by handle, which is zero for null, and reports native failure only
    /// through the rethrown pending exception.
    /// </summary>
    public override void copyFrom(OdRxObject pSource) {
      TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(pSource));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native int is cast directly to OdResult, so unlisted codes are not filtered.
    /// </summary>
    public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes a raw pointer and is static, so it can query the native class name without a wrapper.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbAngularDimensionObjectContextData_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// These vb_ members simply forward to inherited members. vb_context overrides a base member,
    /// and the rest are virtual.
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
