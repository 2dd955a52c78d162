/*
 * Wraps a native DXF code object and its Type classification enum. The static _getType asks native
 * code to classify an integer group code and needs no instance. The instance wrapper only
 * allocates and frees the native object, using the same owning-flag Dispose pattern as the other
 * non-derived wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDxfCode : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDxfCode(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDxfCode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDxfCode() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Dispose is idempotent. A zero handle skips all work, and ownership is cleared before the
  /// native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDxfCode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static, so no native instance or wrapper is needed. The native integer is cast to Type without
  /// a range check.
  /// </summary>
  public static OdDxfCode.Type _getType(int code) {
    int ret = TD_DbPINVOKE.OdDxfCode__getType(code);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDxfCode.Type)ret;
  }

  /// <summary>
  /// The new native object is owned. If the pending check throws, the finalizer still deletes it.
  /// </summary>
  public OdDxfCode() : this(TD_DbPINVOKE.new_OdDxfCode(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Members take integers 0 through 18 in declaration order, and _getType relies on that order
  /// when it casts.
  /// </summary>
  public enum Type {
    Unknown,
    Name,
    String,
    Bool,
    Integer8,
    Integer16,
    Integer32,
    Double,
    Angle,
    Point,
    BinaryChunk,
    LayerName,
    Handle,
    ObjectId,
    SoftPointerId,
    HardPointerId,
    SoftOwnershipId,
    HardOwnershipId,
    Integer64
  }

}

}
