/*
 * Wraps a native Xrecord object so that managed code can create or cast one, read and replace its
 * rbChain data, iterate it, set its merge style and run its DWG and DXF filing, each step
 * forwarded to TD_DbPINVOKE. Every wrapper holds the native pointer in swigCPtr, and each method
 * passes that pointer to the matching native entry point. After every native call the method
 * checks SWIGPendingException and rethrows any pending native error before returning. Methods that
 * return new wrapped objects consult the current MemoryTransaction to decide which wrapper owns
 * the native object.
 */
namespace Teigha.TD {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using Teigha.Core;

    /// <summary>
    /// Keeps its own HandleRef to the native object beside the upcast pointer held by OdDbObject.
    /// Native calls specific to this class use swigCPtr, while inherited members work through the
    /// base pointer.
    /// </summary>
    public class OdDbXrecord : OdDbObject {
        /// <summary>
        /// Pointer to the native object. Dispose sets it to a zero handle, so any later use passes
        /// a null pointer to native code.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Public Int32 constants 0 and 1. The open overloads pass whatever int creationFlag they
        /// receive straight to native code and never compare it with these values.
        /// </summary>
        public const Int32 kOpenExisting = 0x0;
        public const Int32 kCreateIfNotFound = 0x1;
        private object locker = new object();
        
        /// <summary>
        /// Builds the base from the pointer returned by OdDbXrecord_SWIGUpcast and keeps the raw
        /// cPtr for this class's own calls. cMemoryOwn decides whether Dispose deletes the native
        /// object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
       public OdDbXrecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbXrecord_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
  
        /// <summary>
        /// Returns a zero HandleRef for a null wrapper, so passing null to any method here becomes
        /// a null native pointer rather than a NullReferenceException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbXrecord obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
  
        /// <summary>
        /// Runs under lock(this), so two threads cannot both see a non-zero handle and delete the
        /// same native object twice.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // Only an owning wrapper deletes the native object. The non-owning wrappers
                    // handed out while a MemoryTransaction is active skip this step.
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete call, so a second pass through
                        // Dispose cannot issue another delete.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbXrecord(swigCPtr);
                    }
                    // Zeroing the handle makes later Dispose calls skip the whole block. Ownership
                    // or not, this wrapper stops pointing at the native object.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // base.Dispose runs even when the handle was already zero, so the base class
                // always gets its own cleanup pass.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Asks native code to cast pObj, then wraps the resulting pointer. A null pObj reaches
        /// native code as a null pointer through getCPtr.
        /// </summary>
        public static OdDbXrecord cast(OdRxObject pObj) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_cast(OdRxObject.getCPtr(pObj));
            OdDbXrecord retObj = null;
            // With an active transaction, two wrappers share the same native pointer. The owning
            // one is registered with the transaction and the non-owning one is returned. The
            // native object therefore lives until the transaction releases it, not until the
            // caller disposes the returned wrapper.
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, false) as OdDbXrecord;
            } else {
                // Without a transaction, the returned wrapper owns the native object and its
                // Dispose deletes it.
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord;
            }
            // This check comes after the wrappers are built, so in the transaction case the owning
            // wrapper is already registered when the exception is thrown.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }

        /// <summary>
        /// Returns a non-owning wrapper (false), so disposing the result never deletes the native
        /// class descriptor.
        /// </summary>
        public static OdRxClass desc() {
            OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbXrecord_desc(), false) as OdRxClass;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Like desc but asks the native instance for its class, again through a non-owning
        /// wrapper.
        /// </summary>
        public override OdRxClass isA() {
            OdRxClass ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbXrecord_isA(swigCPtr), false) as OdRxClass;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// The queried object comes back as a non-owning OdRxObject wrapper. A null protocolClass
        /// becomes a zero pointer via getCPtr.
        /// </summary>
        public override OdRxObject queryX(OdRxClass protocolClass) {
            OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbXrecord_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Creates a new native object and applies the same transaction ownership split as cast.
        /// </summary>
        public static OdDbXrecord createObject() {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_createObject();
            OdDbXrecord retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, false) as OdDbXrecord;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
  
        /// <summary>
        /// Reads the data chain as an OdResBuf. pStatus is written by the native call itself. The
        /// result wrapper follows the usual rule: owned by the transaction when one is current,
        /// otherwise by the caller.
        /// </summary>
        public OdResBuf rbChain(OdDbDatabase pDb, out OdResult pStatus) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_rbChain__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb), out pStatus);
            OdResBuf retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, true) as OdResBuf);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, false) as OdResBuf;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, true) as OdResBuf;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Same read as the status overload but with no status output. A null pDb is passed through
        /// as a zero pointer.
        /// </summary>
        public OdResBuf rbChain(OdDbDatabase pDb) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_rbChain__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb));
            OdResBuf retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, true) as OdResBuf);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, false) as OdResBuf;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, true) as OdResBuf;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Calls the native overload that takes no database argument. Ownership of the returned
        /// chain follows the transaction rule.
        /// </summary>
        public OdResBuf rbChain() {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_rbChain__SWIG_2(swigCPtr);
            OdResBuf retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, true) as OdResBuf);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, false) as OdResBuf;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), retCppObj, true) as OdResBuf;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Returns an iterator over the record's data. With an active transaction the caller
        /// receives a non-owning wrapper whose native iterator the transaction frees.
        /// </summary>
        public OdDbXrecordIterator newIterator(OdDbDatabase pDb) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_newIterator__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb));
            OdDbXrecordIterator retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), retCppObj, true) as OdDbXrecordIterator);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), retCppObj, false) as OdDbXrecordIterator;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), retCppObj, true) as OdDbXrecordIterator;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Same as the database overload but calls the native overload without a database pointer.
        /// </summary>
        public OdDbXrecordIterator newIterator() {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_newIterator__SWIG_1(swigCPtr);
            OdDbXrecordIterator retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), retCppObj, true) as OdDbXrecordIterator);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), retCppObj, false) as OdDbXrecordIterator;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), retCppObj, true) as OdDbXrecordIterator;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }

        /// <summary>
        /// Always wraps the result with ownership true, with no MemoryTransaction involvement, so
        /// disposing this wrapper frees the native value.
        /// </summary>
        public SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t begin() {
            SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t ret = new SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t(TD_DbPINVOKE.OdDbXrecord_begin(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Built the same way as begin, and owned by the caller in the same way.
        /// </summary>
        public SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t end() {
            SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t ret = new SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t(TD_DbPINVOKE.OdDbXrecord_end(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Replaces the record's data from pRb. The native int status is cast directly to OdResult
        /// with no range check.
        /// </summary>
        public OdResult setFromRbChain(OdResBuf pRb, OdDbDatabase pDb) {
            int ret = TD_DbPINVOKE.OdDbXrecord_setFromRbChain__SWIG_0(swigCPtr, OdResBuf.getCPtr(pRb), OdDbDatabase.getCPtr(pDb));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }
        
        /// <summary>
        /// Same replacement through the native overload that takes no database pointer.
        /// </summary>
        public OdResult setFromRbChain(OdResBuf pRb) {
            int ret = TD_DbPINVOKE.OdDbXrecord_setFromRbChain__SWIG_1(swigCPtr, OdResBuf.getCPtr(pRb));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }
        
        /// <summary>
        /// Adds pRb to the record's existing data instead of replacing it. The int result becomes
        /// an OdResult by a plain cast.
        /// </summary>
        public OdResult appendRbChain(OdResBuf pRb, OdDbDatabase pDb) {
            int ret = TD_DbPINVOKE.OdDbXrecord_appendRbChain__SWIG_0(swigCPtr, OdResBuf.getCPtr(pRb), OdDbDatabase.getCPtr(pDb));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }
        
        /// <summary>
        /// Append variant through the native overload without a database pointer.
        /// </summary>
        public OdResult appendRbChain(OdResBuf pRb) {
            int ret = TD_DbPINVOKE.OdDbXrecord_appendRbChain__SWIG_1(swigCPtr, OdResBuf.getCPtr(pRb));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }
        
        /// <summary>
        /// Reads the boolean that setXlateReferences stores on the native object.
        /// </summary>
        public bool isXlateReferences() {
            bool ret = TD_DbPINVOKE.OdDbXrecord_isXlateReferences(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Stores the flag on the native object; isXlateReferences reads it back.
        /// </summary>
        public void setXlateReferences(bool isXlateReferences) {
            TD_DbPINVOKE.OdDbXrecord_setXlateReferences(swigCPtr, isXlateReferences);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Overrides the base read so the native Xrecord reads its own fields from pFiler. The
        /// native status comes back as an OdResult.
        /// </summary>
        public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
            int ret = TD_DbPINVOKE.OdDbXrecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }
        
        /// <summary>
        /// Native write of the record's fields to pFiler. It returns nothing, so the
        /// pending-exception check is the only error path.
        /// </summary>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            TD_DbPINVOKE.OdDbXrecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// DXF counterpart of dwgInFields, following the same status convention.
        /// </summary>
        public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
            int ret = TD_DbPINVOKE.OdDbXrecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }
        
        /// <summary>
        /// DXF counterpart of dwgOutFields.
        /// </summary>
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            TD_DbPINVOKE.OdDbXrecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// The native int is cast to DuplicateRecordCloning without checking that it names a
        /// defined member.
        /// </summary>
        public override DuplicateRecordCloning mergeStyle() {
            int ret = TD_DbPINVOKE.OdDbXrecord_mergeStyle(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (DuplicateRecordCloning)ret;
        }
        
        /// <summary>
        /// Passes the enum as its int value. Together with mergeStyle this gives a round trip
        /// through that int.
        /// </summary>
        public virtual void setMergeStyle(DuplicateRecordCloning mergeStyle) {
            TD_DbPINVOKE.OdDbXrecord_setMergeStyle(swigCPtr, (int)mergeStyle);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Hands pClsid, a raw pointer, straight to native code, which fills it in. The caller must
        /// supply memory the native side can write.
        /// </summary>
        public virtual OdResult subGetClassID(IntPtr pClsid) {
            int ret = TD_DbPINVOKE.OdDbXrecord_subGetClassID(swigCPtr, pClsid);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (OdResult)ret;
        }
        
        /// <summary>
        /// Opens the record under key on pObject. creationFlag and mergeStyle go to native code as
        /// ints, and the returned wrapper follows the transaction ownership rule used by
        /// createObject.
        /// </summary>
        public static OdDbXrecord open(OdDbObject pObject, string key, int creationFlag, DuplicateRecordCloning mergeStyle) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_open__SWIG_0(OdDbObject.getCPtr(pObject), key, creationFlag, (int)mergeStyle);
            OdDbXrecord retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, false) as OdDbXrecord;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Same as the four-argument overload but calls the native overload that takes no merge
        /// style.
        /// </summary>
        public static OdDbXrecord open(OdDbObject pObject, string key, int creationFlag) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_open__SWIG_1(OdDbObject.getCPtr(pObject), key, creationFlag);
            OdDbXrecord retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, false) as OdDbXrecord;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Passes only the object and key. Native code chooses how to handle the missing flag and
        /// merge style.
        /// </summary>
        public static OdDbXrecord open(OdDbObject pObject, string key) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_open__SWIG_2(OdDbObject.getCPtr(pObject), key);
            OdDbXrecord retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, false) as OdDbXrecord;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Same as the string-key overloads but takes an OdStringArray of keys, passed by pointer
        /// through getCPtr.
        /// </summary>
        public static OdDbXrecord open(OdDbObject pObject, OdStringArray keys, int creationFlag, DuplicateRecordCloning mergeStyle) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_open__SWIG_3(OdDbObject.getCPtr(pObject), OdStringArray.getCPtr(keys), creationFlag, (int)mergeStyle);
            OdDbXrecord retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, false) as OdDbXrecord;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Key-array open without a merge style argument.
        /// </summary>
        public static OdDbXrecord open(OdDbObject pObject, OdStringArray keys, int creationFlag) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_open__SWIG_4(OdDbObject.getCPtr(pObject), OdStringArray.getCPtr(keys), creationFlag);
            OdDbXrecord retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, false) as OdDbXrecord;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Key-array open with only the object and keys.
        /// </summary>
        public static OdDbXrecord open(OdDbObject pObject, OdStringArray keys) {
            MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr retCppObj = TD_DbPINVOKE.OdDbXrecord_open__SWIG_5(OdDbObject.getCPtr(pObject), OdStringArray.getCPtr(keys));
            OdDbXrecord retObj = null;
            if (mt != null) {
                mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord);
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, false) as OdDbXrecord;
            } else {
                retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecord), retCppObj, true) as OdDbXrecord;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return retObj;
        }
        
        /// <summary>
        /// Takes a raw pointer rather than a wrapper and returns the class name that native code
        /// reports for it.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = TD_DbPINVOKE.OdDbXrecord_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        /// <summary>
        /// Forwards to the inherited drawableType.
        /// </summary>
        public virtual OdGiDrawable.DrawableType vb_drawableType() {
            return drawableType();
        }
    }
}
