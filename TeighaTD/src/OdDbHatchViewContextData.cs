/*
 * Extends the scale-context hatch wrapper with view data: a viewport id, a view target vector and
 * a view rotation angle. Native pointers flow as in the base class. The constructor upcasts the
 * pointer for the base while keeping its own. Each call forwards that pointer through TD_DbPINVOKE
 * and rethrows any pending native exception, and cast and createObject pick ownership from the
 * current MemoryTransaction.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbHatchViewContextData : OdDbHatchScaleContextData {
  /// <summary>
  /// Separate from the base class's field of the same name. Each class clears its own copy in its
  /// own Dispose, and this one runs first because it chains to base.Dispose afterwards.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbHatchViewContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbHatchViewContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbHatchViewContextData obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbHatchViewContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Same as the base cast: an active transaction gets the owning wrapper and the caller gets a
  /// non-owning one, while with no transaction the caller's wrapper owns the pointer.
  /// </summary>
  public new static OdDbHatchViewContextData cast(OdRxObject pObj) {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbHatchViewContextData_cast(OdRxObject.getCPtr(pObj));
    OdDbHatchViewContextData result = null;
    if(transaction != null) {
      transaction.AddObject((OdDbHatchViewContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchViewContextData), ret, true));
      result = (OdDbHatchViewContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchViewContextData), ret, false);
      }else {
      result = (OdDbHatchViewContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchViewContextData), ret, true);
      }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Hides the base desc, so the static call made through this type returns this class's
  /// descriptor.
  /// </summary>
  public new static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbHatchViewContextData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbHatchViewContextData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbHatchViewContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mirrors the base createObject, including the ownership split and the exception check after
  /// wrapping.
  /// </summary>
  public new static OdDbHatchViewContextData createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbHatchViewContextData_createObject();
    OdDbHatchViewContextData result = null;
    if(transaction != null) {
      transaction.AddObject((OdDbHatchViewContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchViewContextData), ret, true));
      result = (OdDbHatchViewContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchViewContextData), ret, false);
      }else {
      result = (OdDbHatchViewContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbHatchViewContextData), ret, true);
      }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Overrides the base copyFrom, so copying through this type reaches the native view-context
  /// copy.
  /// </summary>
  public override void copyFrom(OdRxObject arg0) {
    TD_DbPINVOKE.OdDbHatchViewContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbHatchViewContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbHatchViewContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper, so the id object is freed when the caller disposes it.
  /// </summary>
  public OdDbObjectId viewportId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbHatchViewContextData_viewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null id reaches the native side as a zero handle through getCPtr.
  /// </summary>
  public void setViewportId(OdDbObjectId id) {
    TD_DbPINVOKE.OdDbHatchViewContextData_setViewportId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like viewportId, the vector wrapper owns its native memory.
  /// </summary>
  public OdGeVector3d viewTarget() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbHatchViewContextData_viewTarget(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViewTarget(OdGeVector3d v) {
    TD_DbPINVOKE.OdDbHatchViewContextData_setViewTarget(swigCPtr, OdGeVector3d.getCPtr(v));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain double crosses the boundary, so no wrapper or ownership is involved.
  /// </summary>
  public double viewRotation() {
    double ret = TD_DbPINVOKE.OdDbHatchViewContextData_viewRotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViewRotation(double a) {
    TD_DbPINVOKE.OdDbHatchViewContextData_setViewRotation(swigCPtr, a);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbHatchViewContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same forwarding as in the base class, overridden again here.
  /// </summary>
  public override OdDbObjectContext vb_context() {
    return context();
  }

  /// <summary>
  /// Another new virtual, so it hides rather than overrides the base class's vb_drawableType, and
  /// the version that runs depends on the reference's declared type.
  /// </summary>
  public new virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
