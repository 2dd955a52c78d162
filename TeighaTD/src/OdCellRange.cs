/*
 * Wraps a native cell range made of four int bounds: top row, left column, bottom row and right
 * column. The wrapper owns its native object when it is built by either public constructor, and
 * frees it through Dispose or, failing that, the finalizer. Each bound property reads or writes
 * the native field directly, and the equality checks are done natively.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdCellRange : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native range; the pointer-taking constructor sets it from
  /// cMemoryOwn.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Takes an existing native pointer; cMemoryOwn decides whether this wrapper will delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdCellRange(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so IsEqual(null) passes a null pointer to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdCellRange obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called first, since Dispose suppresses finalization.
  /// </summary>
  ~OdCellRange() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is then zeroed, so a
  /// second call, from the finalizer or elsewhere, does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdCellRange(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The bound properties read and write the native field on every access; no value is cached in
  /// managed memory.
  /// </summary>
  public int m_topRow {
    set {
      TD_DbPINVOKE.OdCellRange_m_topRow_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdCellRange_m_topRow_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_leftColumn {
    set {
      TD_DbPINVOKE.OdCellRange_m_leftColumn_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdCellRange_m_leftColumn_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_bottomRow {
    set {
      TD_DbPINVOKE.OdCellRange_m_bottomRow_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdCellRange_m_bottomRow_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_rightColumn {
    set {
      TD_DbPINVOKE.OdCellRange_m_rightColumn_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdCellRange_m_rightColumn_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Both public constructors create the native range and pass true, so the new wrapper owns it.
  /// </summary>
  public OdCellRange() : this(TD_DbPINVOKE.new_OdCellRange__SWIG_0(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Arguments are passed in the order top, left, bottom, right; no ordering between the bounds is
  /// checked here.
  /// </summary>
  public OdCellRange(int topRow, int leftColumn, int bottomRow, int rightColumn) : this(TD_DbPINVOKE.new_OdCellRange__SWIG_1(topRow, leftColumn, bottomRow, rightColumn), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The comparison is done by native code, and IsNotEqual calls its own native function rather
  /// than negating this result.
  /// </summary>
  public bool IsEqual(OdCellRange range) {
    bool ret = TD_DbPINVOKE.OdCellRange_IsEqual(swigCPtr, OdCellRange.getCPtr(range));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(OdCellRange range) {
    bool ret = TD_DbPINVOKE.OdCellRange_IsNotEqual(swigCPtr, OdCellRange.getCPtr(range));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
