/*
 * Wraps a native pair of OdDbObjectId values, created empty, from two ids, or as a copy of another
 * pair. Every managed constructor owns the pair it creates, so disposing the wrapper deletes it.
 * The two members are read-only here, and their getters return wrappers that do not own the ids
 * they expose.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbObjectIdPair : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// When true, Dispose deletes the native pair. It is cleared first, so repeated calls do
        /// not delete again.
        /// </summary>
        protected bool swigCMemOwn;
        private readonly object locker = new object();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbObjectIdPair(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbObjectIdPair obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~OdDbObjectIdPair() {
          Dispose(false);
        }

        public void Dispose() {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        /// <summary>
        /// A non-owning wrapper only zeroes its handle; an owning one deletes the pair and then
        /// zeroes the handle.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TD_DbPINVOKE.delete_OdDbObjectIdPair(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
          }
        }
        
        public OdDbObjectIdPair() : this(TD_DbPINVOKE.new_OdDbObjectIdPair__SWIG_0(), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Null arguments become zero handles through OdDbObjectId.getCPtr.
        /// </summary>
        public OdDbObjectIdPair(OdDbObjectId first, OdDbObjectId second) : this(TD_DbPINVOKE.new_OdDbObjectIdPair__SWIG_1(OdDbObjectId.getCPtr(first), OdDbObjectId.getCPtr(second)), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public OdDbObjectIdPair(OdDbObjectIdPair other) : this(TD_DbPINVOKE.new_OdDbObjectIdPair__SWIG_2(OdDbObjectIdPair.getCPtr(other)), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// A zero native pointer yields null. Otherwise the wrapper does not own the id, so
        /// disposing it does not delete the id.
        /// </summary>
        public OdDbObjectId first { get { IntPtr cPtr = TD_DbPINVOKE.OdDbObjectIdPair_first_get(swigCPtr); OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; } 
        }
        
        /// <summary>
        /// Follows the same null and ownership rule as first.
        /// </summary>
        public OdDbObjectId second { get { IntPtr cPtr = TD_DbPINVOKE.OdDbObjectIdPair_second_get(swigCPtr); OdDbObjectId ret = (cPtr == IntPtr.Zero) ? null : new OdDbObjectId(cPtr, false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; } 
        }
        
    }
}
