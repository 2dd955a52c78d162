/*
 * Wraps a native marble material behind a managed class. Each accessor passes the stored native
 * pointer to a TD_DbPINVOKE entry point, then rethrows any exception the native call left pending
 * before returning. The cast and createObject factories wrap the returned pointer; when a
 * MemoryTransaction is current they add an owning wrapper to it and give the caller a non-owning
 * one. Dispose deletes the native object only when this wrapper owns it, then clears the pointer
 * and always calls the base Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdAveMarbleMaterial : OdAveMaterial {
  /// <summary>
  /// Raw pointer used for this class's own native calls. The base class is given the upcast pointer
  /// instead, so the two are kept apart.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveMarbleMaterial(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAveMarbleMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveMarbleMaterial obj) {
    // A null wrapper maps to a zero handle, so it reaches native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance keeps the check of the handle and the ownership flag together with the
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, and the handle is zeroed afterwards. A second
          // Dispose therefore finds a zero handle and skips the delete, though base.Dispose still
          // runs.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveMarbleMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdAveMarbleMaterial cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The native cast takes pObj's pointer, or a zero handle when pObj is null, and returns the
    // pointer that gets wrapped below.
    IntPtr cPtr = TD_DbPINVOKE.OdAveMarbleMaterial_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdAveMarbleMaterial ret;
    // With a transaction, two wrappers share one pointer. The transaction gets the owning one; the
    // returned one has ownership false, so disposing it does not delete the native object. Without
    // a transaction, the caller's wrapper owns it.
    if (transaction != null) {
      transaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMarbleMaterial), cPtr, true) as OdAveMarbleMaterial ); 
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMarbleMaterial), cPtr, false) as OdAveMarbleMaterial;
    }
    else {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMarbleMaterial), cPtr, true) as OdAveMarbleMaterial;
    }
    // Native errors are recorded as pending rather than thrown across the boundary. This check
    // turns them into a managed exception after the wrapper is built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes it.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAveMarbleMaterial_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAveMarbleMaterial_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol class is passed by its pointer, and the result is wrapped without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdAveMarbleMaterial_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdAveMarbleMaterial createObject() {
    Teigha.Core.MemoryTransaction transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Follows the same ownership split as cast, for a newly created native object.
    IntPtr cPtr = TD_DbPINVOKE.OdAveMarbleMaterial_createObject();
    OdAveMarbleMaterial ret;
    if (transaction != null) {
      transaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMarbleMaterial), cPtr, true) as OdAveMarbleMaterial ); 
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMarbleMaterial), cPtr, false) as OdAveMarbleMaterial;
    }
    else {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveMarbleMaterial), cPtr, true) as OdAveMarbleMaterial;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override MaterialType type() {
    int ret = TD_DbPINVOKE.OdAveMarbleMaterial_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast to MaterialType without a range check.
    return (MaterialType)ret;
  }

  public uint stoneColor() {
    // The color is returned as the native uint, unchanged; its packing is defined on the native
    // side.
    uint ret = TD_DbPINVOKE.OdAveMarbleMaterial_stoneColor__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint veinColor() {
    uint ret = TD_DbPINVOKE.OdAveMarbleMaterial_veinColor__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void stoneColor(uint color) {
    // The setter overload sends the value straight to the native object, with no checks here.
    TD_DbPINVOKE.OdAveMarbleMaterial_stoneColor__SWIG_1(swigCPtr, color);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void veinColor(uint color) {
    TD_DbPINVOKE.OdAveMarbleMaterial_veinColor__SWIG_1(swigCPtr, color);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint turbulence() {
    uint ret = TD_DbPINVOKE.OdAveMarbleMaterial_turbulence(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTurbulence(uint turbulence) {
    // Turbulence, sharpness and scale setters pass their values through unvalidated, so any limits
    // are enforced natively.
    TD_DbPINVOKE.OdAveMarbleMaterial_setTurbulence(swigCPtr, turbulence);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double sharpness() {
    double ret = TD_DbPINVOKE.OdAveMarbleMaterial_sharpness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSharpness(double sharpness) {
    TD_DbPINVOKE.OdAveMarbleMaterial_setSharpness(swigCPtr, sharpness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double scale() {
    double ret = TD_DbPINVOKE.OdAveMarbleMaterial_scale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScale(double scale) {
    TD_DbPINVOKE.OdAveMarbleMaterial_setScale(swigCPtr, scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static: it takes any native pointer rather than this instance's own pointer.
    string ret = TD_DbPINVOKE.OdAveMarbleMaterial_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    public override MaterialType vb_type() {
      // Forwards to type(), so it returns the same value as the native type query.
      return type();
    }
    public string vb_name() {
      // Forwards to name(), which this class inherits rather than defines.
      return name();
    }

}

}
