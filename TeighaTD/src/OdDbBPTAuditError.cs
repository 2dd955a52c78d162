/*
 * Wraps one native audit-error object behind a managed handle and reads its error kind, cell
 * position, row list and unmatched-value index through TD_DbPINVOKE calls. The constructor records
 * the native pointer and whether this wrapper owns it. Dispose, or the finalizer, releases an
 * owned pointer once and then zeroes the handle. After each native call, every accessor checks
 * TD_DbPINVOKE.SWIGPendingException and throws the retrieved exception instead of returning.
 */
namespace Teigha.TD {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class OdDbBPTAuditError : IDisposable {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbBPTAuditError(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbBPTAuditError obj) {
            // A null wrapper maps to a zero handle, so the native call gets a null pointer instead
            // of a NullReferenceException being raised here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdDbBPTAuditError() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
        lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    // Clearing the flag before the delete, and zeroing the handle just below,
                    // makes any later Dispose call skip delete_OdDbBPTAuditError.
                    swigCMemOwn = false;
                    TD_DbPINVOKE.delete_OdDbBPTAuditError(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
        }
        }

    /// <summary>
    /// Members take default values in declaration order, so the int from errorType maps by
    /// position: 0 becomes empty and 6 becomes duplicateRows.
    /// </summary>
    public enum BPTAuditErrorType
   {
    empty,
    noMatchingRow,
    invalidCell,
    notInValueSet,
    nonConstAttDef,
    invalidUnmatchedValue,
    duplicateRows,
    exprExternRef,
    cellEvalError,
  }
;

    public BPTAuditErrorType errorType() {
      int ret = TD_DbPINVOKE.OdDbBPTAuditError_errorType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      // A native value outside 0 to 8 still casts without error and yields an unnamed
      // BPTAuditErrorType value.
      return (BPTAuditErrorType)ret;
    }

    public void getCellIndex(out int row, out int col) {
      TD_DbPINVOKE.OdDbBPTAuditError_getCellIndex(swigCPtr, out row, out col);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public int getColumnIndex() {
      int ret = TD_DbPINVOKE.OdDbBPTAuditError_getColumnIndex(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Teigha.Core.OdIntArray getRowIndex() {
      // The array wrapper is built with false as its second argument, unlike the true that the
      // constructor below passes for this object.
      Teigha.Core.OdIntArray ret = new Teigha.Core.OdIntArray(TD_DbPINVOKE.OdDbBPTAuditError_getRowIndex(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int getUnmatchedValueIndex() {
      int ret = TD_DbPINVOKE.OdDbBPTAuditError_getUnmatchedValueIndex(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passing true makes this wrapper the owner, so its Dispose deletes the native object that
    /// new_OdDbBPTAuditError just created.
    /// </summary>
    public  OdDbBPTAuditError() : this(TD_DbPINVOKE.new_OdDbBPTAuditError(), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
  }
}
