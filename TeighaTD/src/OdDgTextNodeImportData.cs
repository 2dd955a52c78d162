/*
 * A managed wrapper around one native text-node import settings record. Each property reads or
 * writes one field of that record through a TD_DbPINVOKE call and then rethrows any exception the
 * native side queued. The parameterless constructor allocates the native record and owns it. The
 * (IntPtr, bool) constructor wraps an existing record, and ownership decides whether Dispose or
 * the finalizer deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDgTextNodeImportData : IDisposable {
  /// <summary>
  /// Native pointer handed to every TD_DbPINVOKE call. Dispose sets it to zero, so later property
  /// calls pass a null handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native record. It is cleared before the delete so a second
  /// Dispose cannot delete the record twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer without copying it. Pass cMemoryOwn false when something else
  /// frees the record. HandleRef with this keeps the wrapper reachable until each platform call
  /// returns.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgTextNodeImportData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// wrapper throwing NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgTextNodeImportData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called. An owned native record is still deleted here.
  /// </summary>
  ~OdDgTextNodeImportData() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already released the record, so the finalizer is suppressed to stop it
    // running Dispose again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed, which makes repeated calls no-ops.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDgTextNodeImportData(swigCPtr);
        }
        // The handle is cleared even for non-owning wrappers, so they drop the pointer without
        // freeing it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor below follows the same pattern: call the native accessor, then check
  /// SWIGPendingException. A native error is therefore raised as a managed exception after the call
  /// returns, not silently ignored.
  /// </summary>
  public bool m_bUnderlineText {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_bUnderlineText_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_bUnderlineText_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bOverlineText {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_bOverlineText_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_bOverlineText_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bUseRGBColor {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_bUseRGBColor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_bUseRGBColor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bUseBold {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_bUseBold_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_bUseBold_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bUseItalic {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_bUseItalic_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_bUseItalic_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The index and the RGB value are separate fields. Nothing in this wrapper links either one to
  /// m_bUseRGBColor, so callers must set each one they need.
  /// </summary>
  public uint m_uColorIndex {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_uColorIndex_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_uColorIndex_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint m_uRGBColor {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_uRGBColor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_uRGBColor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// String conversion in both directions is done by the marshaling declared on TD_DbPINVOKE, not
  /// here.
  /// </summary>
  public string m_strFontName {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_strFontName_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_strFontName_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dTextSize {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_dTextSize_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_dTextSize_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dCharSpacing {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_dCharSpacing_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_dCharSpacing_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dWidthFactor {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_dWidthFactor_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_dWidthFactor_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dSlantAngle {
    set {
      TD_DbPINVOKE.OdDgTextNodeImportData_m_dSlantAngle_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdDgTextNodeImportData_m_dSlantAngle_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// By the time the pending check runs, the chained constructor has already stored and taken
  /// ownership of the new native record. If the check throws, that record is left to the finalizer.
  /// </summary>
  public OdDgTextNodeImportData() : this(TD_DbPINVOKE.new_OdDgTextNodeImportData(), true) {
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
