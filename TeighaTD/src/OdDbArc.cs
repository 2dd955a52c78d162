using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbArc : OdDbCurve {
  /// <summary>
  /// Pointer typed as the native arc. The base classes keep their own upcast handles, so the calls
  /// declared here always use this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base and decides whether Dispose deletes the native object. HandleRef
  /// ties the pointer to this wrapper, which keeps the wrapper reachable until a native call using
  /// it returns.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbArc(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbArc_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbArc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this level is already disposed, so repeat calls skip the delete and
      // only run the base.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so that no later Dispose or finalizer pass
          // reading the inherited flag deletes the object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbArc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs inside the lock even when this handle was already zero, so every level
      // clears its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a memory transaction open, an owning wrapper is registered with it and the caller gets a
  /// non-owning wrapper over the same pointer. The native object then lives until the transaction
  /// ends, and the returned wrapper must not be used after that. With no transaction open, the
  /// caller's wrapper owns the object.
  /// </summary>
  public static OdDbArc cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbArc_cast(OdRxObject.getCPtr(pObj));
    OdDbArc ret = null;
    if(mt != null){
      mt.AddObject((OdDbArc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArc), cPtr, true));
      ret = (OdDbArc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArc), cPtr, false);
    }
    else
      ret = (OdDbArc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArc), cPtr, true);
    // This check runs after the wrappers are built, so on a native error the owning wrapper stays
    // registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor wrapper never owns its pointer, so disposing it cannot delete the class
  /// descriptor.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbArc_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbArc_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbArc_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbArc createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbArc_createObject();
    OdDbArc ret = null;
    if(mt != null){
      mt.AddObject((OdDbArc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArc), cPtr, true));
      ret = (OdDbArc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArc), cPtr, false);
    }
    else
      ret = (OdDbArc)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArc), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point owns its native memory and releases it on Dispose or finalization.
  /// </summary>
  public OdGePoint3d center() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbArc_center(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Angles pass through as given. This wrapper applies no unit conversion or range check, and the
  /// same holds for the setters.
  /// </summary>
  public double endAngle() {
    double ret = TD_DbPINVOKE.OdDbArc_endAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d normal() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbArc_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double radius() {
    double ret = TD_DbPINVOKE.OdDbArc_radius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCenter(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbArc_setCenter(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEndAngle(double arg0) {
    TD_DbPINVOKE.OdDbArc_setEndAngle(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRadius(double arg0) {
    TD_DbPINVOKE.OdDbArc_setRadius(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setStartAngle(double arg0) {
    TD_DbPINVOKE.OdDbArc_setStartAngle(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double startAngle() {
    double ret = TD_DbPINVOKE.OdDbArc_startAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double thickness() {
    double ret = TD_DbPINVOKE.OdDbArc_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Takes a raw pointer, so no wrapper instance is needed to ask for the native class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbArc_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
