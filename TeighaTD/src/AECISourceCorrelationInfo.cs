/*
 * Wraps a native source-correlation record holding an unsigned m_units, the doubles m_scale,
 * m_rotation and m_density, and an OdGePoint3d m_origin. Each of these fields is read or written
 * through a native call on every access. Lifetime handling matches the other standalone wrappers:
 * an ownership flag set at construction, Dispose or the finalizer freeing the native record at
 * most once, and a zero handle afterwards. The read and write methods pass a byte array to native
 * code after converting it with MarshalbyteFixedArray.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class AECISourceCorrelationInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public AECISourceCorrelationInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AECISourceCorrelationInfo obj) {
    // A null object maps to a zero handle, so native functions receive a null pointer instead of
    // the call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AECISourceCorrelationInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle after it mean the record is
  /// deleted at most once, even if Dispose and then the finalizer both run.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_AECISourceCorrelationInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The wrapper owns the record created here, and the pending-exception check runs only after the
  /// pointer has been stored.
  /// </summary>
  public AECISourceCorrelationInfo() : this(TD_DbPINVOKE.new_AECISourceCorrelationInfo(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void read(byte[] data) {
    TD_DbPINVOKE.AECISourceCorrelationInfo_read(swigCPtr, Teigha.Core.Helpers.MarshalbyteFixedArray(data));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void write(byte[] data) {
    TD_DbPINVOKE.AECISourceCorrelationInfo_write(swigCPtr, Teigha.Core.Helpers.MarshalbyteFixedArray(data));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each accessor is its own native call with no caching, so reading a value straight after
  /// setting it goes back to native code.
  /// </summary>
  public uint m_units {
    set {
      TD_DbPINVOKE.AECISourceCorrelationInfo_m_units_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.AECISourceCorrelationInfo_m_units_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_scale {
    set {
      TD_DbPINVOKE.AECISourceCorrelationInfo_m_scale_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.AECISourceCorrelationInfo_m_scale_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_rotation {
    set {
      TD_DbPINVOKE.AECISourceCorrelationInfo_m_rotation_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.AECISourceCorrelationInfo_m_rotation_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_density {
    set {
      TD_DbPINVOKE.AECISourceCorrelationInfo_m_density_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.AECISourceCorrelationInfo_m_density_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Teigha.Core.OdGePoint3d m_origin {
    set {
      // Sends the point's native handle rather than its coordinates, so the native setter reads
      // the values from that point object.
      TD_DbPINVOKE.AECISourceCorrelationInfo_m_origin_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.AECISourceCorrelationInfo_m_origin_get(swigCPtr);
      // A zero pointer comes back as null; otherwise the point is wrapped with ownership false, so
      // disposing the returned point leaves the native memory to its owner.
      Teigha.Core.OdGePoint3d ret = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
