/*
 * Wraps a native ARGB color that can be built empty, from a ColorModelHSL, or from a uint, and
 * converts between these forms. The methods that produce a color (color, COLORREFToArgb and both
 * gradientRgb overloads) return new wrappers that own their native objects. Those results are
 * freed when the caller disposes them or when the finalizer runs. setColor and fromCOLORREF pass a
 * value to native code for this object, and toCOLORREF reads it back as a uint.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class ArgbColor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public ArgbColor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(ArgbColor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ArgbColor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle afterwards keep a second
  /// Dispose, or the finalizer after Dispose, from deleting the color again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_ArgbColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ArgbColor() : this(TD_DbPINVOKE.new_ArgbColor__SWIG_0(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like the other public constructors, this one takes ownership of the native color it creates,
  /// so Dispose will delete it.
  /// </summary>
  public ArgbColor(ColorModelHSL color) : this(TD_DbPINVOKE.new_ArgbColor__SWIG_1(ColorModelHSL.getCPtr(color)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public ArgbColor(uint color) : this(TD_DbPINVOKE.new_ArgbColor__SWIG_2(color), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setColor(ColorModelHSL color) {
    TD_DbPINVOKE.ArgbColor_setColor(swigCPtr, ColorModelHSL.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public ColorModelHSL color() {
    // The returned pointer is wrapped with ownership true, so every call yields a separate object
    // that the caller frees.
    ColorModelHSL ret = new ColorModelHSL(TD_DbPINVOKE.ArgbColor_color(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ArgbColor COLORREFToArgb(uint color) {
    // Static, and the result is a fresh owned ArgbColor rather than a change to any existing
    // instance.
    ArgbColor ret = new ArgbColor(TD_DbPINVOKE.ArgbColor_COLORREFToArgb(color), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ArgbColor gradientRgb(ArgbColor endColor, double ratio) {
    // endColor goes through getCPtr, so a null end color reaches native code as a zero pointer;
    // the result is a fresh owned ArgbColor.
    ArgbColor ret = new ArgbColor(TD_DbPINVOKE.ArgbColor_gradientRgb__SWIG_0(swigCPtr, ArgbColor.getCPtr(endColor), ratio), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ArgbColor gradientRgb(ColorModelHSL endColor, double ratio) {
    // Same as the ArgbColor overload, but takes the end color in HSL form.
    ArgbColor ret = new ArgbColor(TD_DbPINVOKE.ArgbColor_gradientRgb__SWIG_1(swigCPtr, ColorModelHSL.getCPtr(endColor), ratio), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void fromCOLORREF(uint arg0) {
    TD_DbPINVOKE.ArgbColor_fromCOLORREF(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint toCOLORREF() {
    uint ret = TD_DbPINVOKE.ArgbColor_toCOLORREF(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and taking a raw pointer, so it can be asked about a native object without an ArgbColor
  /// wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.ArgbColor_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
