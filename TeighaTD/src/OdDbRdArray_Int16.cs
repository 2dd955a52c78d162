/*
 * Holds a native object through a HandleRef, with static read and write that move one short
 * through a native filer. Ownership, passed to the constructor, decides whether Dispose deletes
 * the native object. Dispose then zeroes the handle, so later calls do nothing. Each native call
 * is followed by a pending-exception check.
 */
namespace Teigha.TD;

using System;
using System.Runtime.InteropServices;

public class OdDbRdArray_Int16 : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new Object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRdArray_Int16(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRdArray_Int16 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbRdArray_Int16() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose() and the finalizer reach this method, and disposing is never consulted, so both
  /// paths free the native object in the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRdArray_Int16(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Static, so no wrapper instance is needed; val holds whatever the native call wrote, and the
  /// check below turns a native failure into a thrown .NET exception.
  /// </summary>
  public static void read(OdDbDwgFiler pFiler, out short val) {
    TD_DbPINVOKE.OdDbRdArray_Int16_read(OdDbDwgFiler.getCPtr(pFiler), out val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void write(OdDbDwgFiler pFiler, short val) {
    TD_DbPINVOKE.OdDbRdArray_Int16_write(OdDbDwgFiler.getCPtr(pFiler), val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public OdDbRdArray_Int16() : this(TD_DbPINVOKE.new_OdDbRdArray_Int16(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
}
