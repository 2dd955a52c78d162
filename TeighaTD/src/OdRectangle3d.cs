/*
 * Holds a native rectangle given by four 3D corner points and exposes each corner as a read/write
 * property. Each property call goes straight to the native object, and a pending native exception
 * is then rethrown as managed. The parameterless constructor allocates a native rectangle that
 * this wrapper owns. Dispose, or the finalizer as a fallback, deletes the native object only when
 * this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdRectangle3d : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native rectangle; the
  /// parameterless constructor sets it to true.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  #pragma warning disable 1591

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRectangle3d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRectangle3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it passes false
  /// because other managed objects may already be collected.
  /// </summary>
  ~OdRectangle3d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the instance so Dispose and the finalizer cannot delete twice; clearing swigCMemOwn
  /// first and then zeroing the handle makes any later call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRectangle3d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The getter returns null for a zero native pointer; otherwise it wraps the corner point with
  /// false as the ownership flag, so this rectangle keeps ownership of it. The setter passes the
  /// value's native handle to the native side.
  /// </summary>
  public Teigha.Core.OdGePoint3d upLeft {
    set {
      TD_DbPINVOKE.OdRectangle3d_upLeft_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdRectangle3d_upLeft_get(swigCPtr);
      Teigha.Core.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGePoint3d upRight {
    set {
      TD_DbPINVOKE.OdRectangle3d_upRight_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdRectangle3d_upRight_get(swigCPtr);
      Teigha.Core.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGePoint3d lowLeft {
    set {
      TD_DbPINVOKE.OdRectangle3d_lowLeft_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdRectangle3d_lowLeft_get(swigCPtr);
      Teigha.Core.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGePoint3d lowRight {
    set {
      TD_DbPINVOKE.OdRectangle3d_lowRight_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdRectangle3d_lowRight_get(swigCPtr);
      Teigha.Core.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native rectangle, passes true so this wrapper owns and later deletes it, then
  /// checks for a native exception raised during creation.
  /// </summary>
  public OdRectangle3d() : this(TD_DbPINVOKE.new_OdRectangle3d(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  #pragma warning restore 1591
}

}
