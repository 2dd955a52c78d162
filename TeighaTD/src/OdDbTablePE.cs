/*
 * Wraps a native table protocol extension that can draw a table editor and report the cell range
 * of a sub-table. It follows one wrapper pattern throughout. The object keeps its own native
 * handle beside the base class's upcast handle and forwards calls by handle through TD_DbPINVOKE.
 * After each call a pending-exception check rethrows native errors, and Dispose deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Core;

namespace Teigha.TD {
    public class OdDbTablePE : OdRxObject {
        /// <summary>
        /// Native pointer at this class's own type; the base keeps the upcast one.
        /// </summary>
        private HandleRef swigCPtr;
        
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbTablePE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTablePE_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbTablePE obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
  
        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              // Only an owning wrapper deletes; clearing the flag first keeps a second Dispose
              // from deleting again.
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TD_DbPINVOKE.delete_OdDbTablePE(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

    public static SWIGTYPE_p_OdSmartPtrT_OdDbTablePE_t cast(OdRxObject pObj) {
      // The returned smart-pointer wrapper takes ownership of the reference from the native cast.
      SWIGTYPE_p_OdSmartPtrT_OdDbTablePE_t ret = new SWIGTYPE_p_OdSmartPtrT_OdDbTablePE_t(TD_DbPINVOKE.OdDbTablePE_cast(OdRxObject.getCPtr(pObj)), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdRxClass desc() {
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbTablePE_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbTablePE_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbTablePE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static SWIGTYPE_p_OdSmartPtrT_OdDbTablePE_t createObject() {
      // Returns an owning smart pointer to a new native instance.
      SWIGTYPE_p_OdSmartPtrT_OdDbTablePE_t ret = new SWIGTYPE_p_OdSmartPtrT_OdDbTablePE_t(TD_DbPINVOKE.OdDbTablePE_createObject(), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void DrawTableEditor(OdDbTable pTable, OdGiWorldDraw pWd) {
      // Drawing happens entirely in native code through pWd; nothing is returned, so a failure
      // shows only as an exception from the pending check.
      TD_DbPINVOKE.OdDbTablePE_DrawTableEditor(swigCPtr, OdDbTable.getCPtr(pTable), OdGiWorldDraw.getCPtr(pWd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdCellRange GetSubTableCellRange(OdDbTable pTable, int subTableIndex) {
      // The range is wrapped with ownership true, so this wrapper is responsible for the returned
      // native OdCellRange; subTableIndex is passed to native code without any managed range
      // check.
      OdCellRange ret = new OdCellRange(TD_DbPINVOKE.OdDbTablePE_GetSubTableCellRange(swigCPtr, OdDbTable.getCPtr(pTable), subTableIndex), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
