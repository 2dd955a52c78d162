/*
 * Wraps a native table cell position that holds a row and column pair. The wrapper stores the
 * native pointer and an ownership flag, and frees the native object only when it owns it. Disposal
 * runs either explicitly through Dispose or from the finalizer. Both fields are read and written
 * directly on the native object, never cached.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbCell :IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbCell(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Ownership is taken from the caller; the public constructors below always pass true.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbCell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~OdDbCell() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
		if(swigCPtr.Handle != IntPtr.Zero) {
			// Clearing the flag before deleting, then zeroing the handle, keeps a later finalizer
			// or second Dispose from freeing the native object again.
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  TD_DbPINVOKE.delete_OdDbCell(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	}
  }

  /// <summary>
  /// Each get or set is a native call, so values always reflect the native cell.
  /// </summary>
  public int m_row {
    set {
      TD_DbPINVOKE.OdDbCell_m_row_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdDbCell_m_row_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_column {
    set {
      TD_DbPINVOKE.OdDbCell_m_column_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdDbCell_m_column_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDbCell() : this(TD_DbPINVOKE.new_OdDbCell__SWIG_0(), true) {
    // The pending-exception check runs after the chained constructor has already stored the
    // pointer.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// row and col are passed unchecked to the native constructor.
  /// </summary>
  public OdDbCell(int row, int col) : this(TD_DbPINVOKE.new_OdDbCell__SWIG_1(row, col), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
