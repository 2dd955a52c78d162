/*
 * Wraps a native granite material, a subtype of the base material wrapper. It gives typed access
 * to four indexed colours with their factors, plus sharpness and scale. The wrapper keeps its own
 * derived pointer, while the base class receives an upcast pointer. Disposal releases the derived
 * pointer first and then defers to the base. The static cast and createObject methods decide
 * ownership from the current memory transaction. The type-information and query methods return
 * non-owning wrappers.
 */
namespace Teigha.TD {

using Teigha.Core;
using System;

public class OdAveGraniteMaterial : OdAveMaterial {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveGraniteMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAveGraniteMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdAveGraniteMaterial obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the derived pointer under the lock, then chains to the base class. swigCMemOwn is the
  /// inherited flag, so it is already false when base.Dispose runs, and the base sees this wrapper
  /// as no longer owning.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveGraniteMaterial(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when this handle was already zero, so the base can still reset its own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a memory transaction is active, an owning wrapper is handed to the transaction and the
  /// caller receives a non-owning wrapper of the same pointer. Without a transaction, the returned
  /// wrapper itself owns the pointer.
  /// </summary>
  public new static OdAveGraniteMaterial cast(OdRxObject pObj) {
    MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdAveGraniteMaterial_cast(OdRxObject.getCPtr(pObj));
    OdAveGraniteMaterial ret = null;
    if (mt != null) {
      mt.AddObject((OdAveGraniteMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveGraniteMaterial), cPtr, true));
      ret = (OdAveGraniteMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveGraniteMaterial), cPtr, false);
    }
    else
      ret = (OdAveGraniteMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveGraniteMaterial), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // Passes false, so the returned class descriptor is never deleted by disposing this wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdAveGraniteMaterial_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdAveGraniteMaterial_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership; the caller must cast it to a
    // more specific type if one is needed.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdAveGraniteMaterial_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native granite material and applies the same transaction-based ownership split
  /// as cast.
  /// </summary>
  public new static OdAveGraniteMaterial createObject() {
    MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdAveGraniteMaterial_createObject();
    OdAveGraniteMaterial ret = null;
    if (mt != null) {
      mt.AddObject((OdAveGraniteMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveGraniteMaterial), cPtr, true));
      ret = (OdAveGraniteMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveGraniteMaterial), cPtr, false);
    }
    else
      ret = (OdAveGraniteMaterial)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveGraniteMaterial), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override MaterialType type() {
    MaterialType ret = (MaterialType)TD_DbPINVOKE.OdAveGraniteMaterial_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// graniteColor selects one of the four colour slots and is sent to native code as its int value,
  /// from 0 to 3.
  /// </summary>
  public double colorFactor(GraniteColor graniteColor) {
    double ret = TD_DbPINVOKE.OdAveGraniteMaterial_colorFactor(swigCPtr, (int)graniteColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the raw unsigned colour value stored in the selected slot, without conversion.
  /// </summary>
  public uint color(GraniteColor graniteColor) {
    uint ret = TD_DbPINVOKE.OdAveGraniteMaterial_color(swigCPtr, (int)graniteColor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColorFactor(GraniteColor graniteColor, double colorFactor) {
    TD_DbPINVOKE.OdAveGraniteMaterial_setColorFactor(swigCPtr, (int)graniteColor, colorFactor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColor(GraniteColor graniteColor, uint color) {
    TD_DbPINVOKE.OdAveGraniteMaterial_setColor(swigCPtr, (int)graniteColor, color);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double sharpness() {
    double ret = TD_DbPINVOKE.OdAveGraniteMaterial_sharpness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSharpness(double sharpness) {
    TD_DbPINVOKE.OdAveGraniteMaterial_setSharpness(swigCPtr, sharpness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double scale() {
    double ret = TD_DbPINVOKE.OdAveGraniteMaterial_scale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScale(double scale) {
    TD_DbPINVOKE.OdAveGraniteMaterial_setScale(swigCPtr, scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdAveGraniteMaterial_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four slots addressed by color, colorFactor, setColor and setColorFactor.
  /// </summary>
  public enum GraniteColor {
    kFirst = 0,
    kSecond = 1,
    kThird = 2,
    kFourth = 3
  }

  /// <summary>
  /// Forwards to type(), so it returns the same result that the native call in type() gives.
  /// </summary>
  public override MaterialType vb_type() {
    return type();
  }

  /// <summary>
  /// Forwards to the inherited name() method.
  /// </summary>
  public string vb_name() {
    return name();
  }

}

}
