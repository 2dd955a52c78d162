/*
 * Wraps a native object pointer and forwards element import to the native library through
 * P/Invoke. The constructor stores the handle and an ownership flag; Dispose or the finalizer
 * deletes the native object once if owned, then clears the handle. Each forwarded call rethrows
 * any exception the native side left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDgnGeoDataImportPE : IDisposable {
  private  System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, disposing deletes the native object; it is set false before deletion, so a second
  /// Dispose does not delete again.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgnGeoDataImportPE(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDgnGeoDataImportPE obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDgnGeoDataImportPE() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDgnGeoDataImportPE(swigCPtr);
        }
        // The handle is zeroed even when the pointer was not owned, so later calls pass a null
        // pointer.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public void subImportElement(SWIGTYPE_p_OdDgElement arg0, OdDbBlockTableRecord arg1) {
    TD_DbPINVOKE.OdDgnGeoDataImportPE_subImportElement(swigCPtr, SWIGTYPE_p_OdDgElement.getCPtr(arg0), OdDbBlockTableRecord.getCPtr(arg1));
    // Native errors are stored as pending and rethrown here once the call returns.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDgnGeoDataImportPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
