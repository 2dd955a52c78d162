/*
 * Wraps a native wood material so managed code can create it, cast to it and read or change its
 * colors, light/dark value, ring density, width and shape, and scale. Each wrapper holds a native
 * pointer, and every member passes that pointer to a TD_DbPINVOKE function. After each native
 * call, any exception raised on the native side is thrown in .NET before a result is returned. The
 * factory methods cast and createObject check for a current memory transaction, which decides
 * which wrapper owns the native object.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdAveWoodMaterial : OdAveMaterial {
  /// <summary>
  /// Holds the pointer exactly as received; the base class is given the upcast form, and this
  /// class's own native calls use this one.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Passes the pointer through OdAveWoodMaterial_SWIGUpcast for the base and stores the
  /// unconverted pointer here; cMemoryOwn goes to the base unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveWoodMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAveWoodMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer rather than a
  /// managed exception being thrown.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveWoodMaterial obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on the instance so concurrent disposals cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated call cannot free the
          // same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveWoodMaterial(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so later calls skip
        // this block.
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      // The base disposal runs on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type, then wraps the returned pointer.
  /// </summary>
  public static OdAveWoodMaterial cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr ret = TD_DbPINVOKE.OdAveWoodMaterial_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdAveWoodMaterial result;
    // With a transaction active, one owning wrapper is registered with the transaction and a
    // separate non-owning wrapper is returned. Disposing the returned object then leaves the
    // native object alone. Without a transaction, the caller gets the owning wrapper.
    if(mt != null) {
      mt.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveWoodMaterial), ret, true));
      result = (OdAveWoodMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveWoodMaterial), ret, false);
    }
    else {
      result = (OdAveWoodMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveWoodMaterial), ret, true);
    }
    // Checked only after the wrapper is built, so a native failure is thrown at this point and
    // result is not returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership, so disposing the returned object does not
  /// delete it natively.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAveWoodMaterial_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the runtime class of the native object behind swigCPtr, wrapped without ownership.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAveWoodMaterial_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null protocolClass is sent as a null native pointer. The returned object is wrapped without
  /// ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdAveWoodMaterial_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction-based ownership split as cast, applied to a newly created native
  /// object.
  /// </summary>
  public static OdAveWoodMaterial createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr ret = TD_DbPINVOKE.OdAveWoodMaterial_createObject();
    OdAveWoodMaterial result;
    if(mt != null) {
      mt.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveWoodMaterial), ret, true));
      result = (OdAveWoodMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveWoodMaterial), ret, false);
    }
    else {
      result = (OdAveWoodMaterial)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveWoodMaterial), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The native call returns an int, which is cast to MaterialType without checking that the value
  /// is defined in the enum.
  /// </summary>
  public override MaterialType type() {
    int ret = TD_DbPINVOKE.OdAveWoodMaterial_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (MaterialType)ret;
  }

  /// <summary>
  /// The color is returned as the raw 32-bit value from native code, with no conversion here.
  /// </summary>
  public UInt32 lightColor() {
    uint ret = TD_DbPINVOKE.OdAveWoodMaterial_lightColor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public UInt32 darkColor() {
    uint ret = TD_DbPINVOKE.OdAveWoodMaterial_darkColor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLightColor(UInt32 lightColor) {
    TD_DbPINVOKE.OdAveWoodMaterial_setLightColor(swigCPtr, lightColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDarkColor(UInt32 darkColor) {
    TD_DbPINVOKE.OdAveWoodMaterial_setDarkColor(swigCPtr, darkColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double lightDark() {
    double ret = TD_DbPINVOKE.OdAveWoodMaterial_lightDark(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setters here pass their argument straight to native code, with no range check on the
  /// managed side.
  /// </summary>
  public void setLightDark(double lightDark) {
    TD_DbPINVOKE.OdAveWoodMaterial_setLightDark(swigCPtr, lightDark);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ringDensity() {
    double ret = TD_DbPINVOKE.OdAveWoodMaterial_ringDensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRingDensity(double ringDensity) {
    TD_DbPINVOKE.OdAveWoodMaterial_setRingDensity(swigCPtr, ringDensity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ringWidth() {
    double ret = TD_DbPINVOKE.OdAveWoodMaterial_ringWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRingWidth(double ringWidth) {
    TD_DbPINVOKE.OdAveWoodMaterial_setRingWidth(swigCPtr, ringWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ringShape() {
    double ret = TD_DbPINVOKE.OdAveWoodMaterial_ringShape(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRingShape(double ringShape) {
    TD_DbPINVOKE.OdAveWoodMaterial_setRingShape(swigCPtr, ringShape);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double scale() {
    double ret = TD_DbPINVOKE.OdAveWoodMaterial_scale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScale(double scale) {
    TD_DbPINVOKE.OdAveWoodMaterial_setScale(swigCPtr, scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer rather than an instance, so it can be called before a wrapper exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdAveWoodMaterial_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These delegate to type() and to the inherited name().
  /// </summary>
  public override MaterialType vb_type() { return (MaterialType)type(); }
  public String vb_name() { return name(); }
}

}
