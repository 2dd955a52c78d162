/*
 * Holds a native image-properties record behind a handle and exposes five unsigned fields as
 * properties: m_width, m_height, m_value3, m_value4 and m_value5. Their getters and setters call
 * into native code on every access. The parameterless constructor creates a native record that
 * this wrapper owns, while the other constructor adopts an existing pointer with whatever
 * ownership it is given. The read and write methods hand a byte array to native code. Dispose or
 * the finalizer frees the record at most once, after which the handle is zero.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class AECIImageProperties : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public AECIImageProperties(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AECIImageProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; Dispose(bool)
  /// does the same work whichever flag it gets.
  /// </summary>
  ~AECIImageProperties() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Setting swigCMemOwn to false before the delete and zeroing the handle afterwards make any
  /// later call do nothing, whether it comes from Dispose followed by the finalizer or from user
  /// code calling twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_AECIImageProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor has stored the pointer, so a
  /// native failure throws from this constructor even though the wrapper already holds that
  /// pointer.
  /// </summary>
  public AECIImageProperties() : this(TD_DbPINVOKE.new_AECIImageProperties(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// read and write differ only in the native function they call; both pass the array as converted
  /// by MarshalbyteFixedArray.
  /// </summary>
  public void read(byte[] data) {
    TD_DbPINVOKE.AECIImageProperties_read(swigCPtr, Teigha.Core.Helpers.MarshalbyteFixedArray(data));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void write(byte[] data) {
    TD_DbPINVOKE.AECIImageProperties_write(swigCPtr, Teigha.Core.Helpers.MarshalbyteFixedArray(data));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each get and set is a separate native call with no caching on this side, so a read always
  /// returns what the native record currently holds.
  /// </summary>
  public uint m_width {
    set {
      TD_DbPINVOKE.AECIImageProperties_m_width_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.AECIImageProperties_m_width_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_height {
    set {
      TD_DbPINVOKE.AECIImageProperties_m_height_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.AECIImageProperties_m_height_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_value3 {
    set {
      TD_DbPINVOKE.AECIImageProperties_m_value3_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.AECIImageProperties_m_value3_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_value4 {
    set {
      TD_DbPINVOKE.AECIImageProperties_m_value4_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.AECIImageProperties_m_value4_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_value5 {
    set {
      TD_DbPINVOKE.AECIImageProperties_m_value5_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.AECIImageProperties_m_value5_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
