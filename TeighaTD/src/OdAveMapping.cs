/*
 * Holds native texture mapping settings (mapping type, four points, tiling, scale, offset and
 * transform) behind a disposable managed wrapper. The public constructor creates the native object
 * and owns it, and Dispose or the finalizer deletes it once. Each property reads or writes a
 * native field directly through TD_DbPINVOKE, and point and matrix getters return non-owning
 * wrappers. getMapping, setMapping and the static clearMapping pass an object id to native code,
 * and only getMapping reports a result.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdAveMapping : IDisposable {
  /// <summary>
  /// True when disposal must delete the native object; it is cleared on the first delete.
  /// </summary>
  protected bool swigCMemOwn;
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveMapping(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveMapping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: if the caller never disposed, Dispose(false) still frees an owned native
  /// object.
  /// </summary>
  ~OdAveMapping() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      // The owner flag is cleared before the delete and the handle zeroed afterwards, so repeated
      // Dispose calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveMapping(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is created and owned before the pending-error check runs, so a throw here
  /// still leaves an instance whose finalizer can delete it.
  /// </summary>
  public OdAveMapping() : this(TD_DbPINVOKE.new_OdAveMapping(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getMapping(OdDbObjectId objectId) {
    // The native bool is returned unchanged; the wrapper adds no check on objectId.
    bool tmp_return = TD_DbPINVOKE.OdAveMapping_getMapping(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setMapping(OdDbObjectId objectId) {
    TD_DbPINVOKE.OdAveMapping_setMapping(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void clearMapping(OdDbObjectId objectId) {
    // Static: it takes only the object id and touches no instance state.
    TD_DbPINVOKE.OdAveMapping_clearMapping(OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public SetuvType m_MappingType {
    set {
      // The enum is stored natively as int; the getter casts back without a range check, so
      // unknown values pass through.
      TD_DbPINVOKE.OdAveMapping_m_MappingType_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      SetuvType tmp_return = (SetuvType)TD_DbPINVOKE.OdAveMapping_m_MappingType_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

  public Teigha.Core.OdGePoint3d m_Pt1 {
    set {
      TD_DbPINVOKE.OdAveMapping_m_Pt1_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // A zero native pointer becomes null; otherwise the point is wrapped with ownership false,
      // so disposing it never frees native memory.
      IntPtr cPtr = TD_DbPINVOKE.OdAveMapping_m_Pt1_get(swigCPtr);
      Teigha.Core.OdGePoint3d tmp_return = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

  /// <summary>
  /// Same null and non-owning rules as m_Pt1; the same applies to m_Pt3 and m_Pt4.
  /// </summary>
  public Teigha.Core.OdGePoint3d m_Pt2 {
    set {
      TD_DbPINVOKE.OdAveMapping_m_Pt2_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveMapping_m_Pt2_get(swigCPtr);
      Teigha.Core.OdGePoint3d tmp_return = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

  public Teigha.Core.OdGePoint3d m_Pt3 {
    set {
      TD_DbPINVOKE.OdAveMapping_m_Pt3_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveMapping_m_Pt3_get(swigCPtr);
      Teigha.Core.OdGePoint3d tmp_return = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

  public Teigha.Core.OdGePoint3d m_Pt4 {
    set {
      TD_DbPINVOKE.OdAveMapping_m_Pt4_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveMapping_m_Pt4_get(swigCPtr);
      Teigha.Core.OdGePoint3d tmp_return = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

  public TileMethod m_Tile {
    set {
      // Like m_MappingType, the tiling enum crosses as an int and is cast back unchecked.
      TD_DbPINVOKE.OdAveMapping_m_Tile_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      TileMethod tmp_return = (TileMethod)TD_DbPINVOKE.OdAveMapping_m_Tile_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

  /// <summary>
  /// Scale uses the point type and follows the same getter rules as the mapping points; m_Offset
  /// below does too.
  /// </summary>
  public Teigha.Core.OdGePoint3d m_Scale {
    set {
      TD_DbPINVOKE.OdAveMapping_m_Scale_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveMapping_m_Scale_get(swigCPtr);
      Teigha.Core.OdGePoint3d tmp_return = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

  public Teigha.Core.OdGePoint3d m_Offset {
    set {
      TD_DbPINVOKE.OdAveMapping_m_Offset_set(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = TD_DbPINVOKE.OdAveMapping_m_Offset_get(swigCPtr);
      Teigha.Core.OdGePoint3d tmp_return = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGePoint3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

  public Teigha.Core.OdGeMatrix3d m_Transform {
    set {
      TD_DbPINVOKE.OdAveMapping_m_Transform_set(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(value));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // The matrix getter also returns null for a zero pointer and otherwise a wrapper that does
      // not own the native matrix.
      IntPtr cPtr = TD_DbPINVOKE.OdAveMapping_m_Transform_get(swigCPtr);
      Teigha.Core.OdGeMatrix3d tmp_return = (cPtr == IntPtr.Zero) ? null : new Teigha.Core.OdGeMatrix3d(cPtr, false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return tmp_return;
    } 
  }

}

}
