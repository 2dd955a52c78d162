/*
 * Binds the lifetime of a native helper object, created for a given database object, to a managed
 * wrapper that deletes it on Dispose or finalization when it owns it. A using block ends the
 * native object at a known point.
 */
namespace Teigha.TD {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class OdDbUndoDisablerAuto : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbUndoDisablerAuto(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbUndoDisablerAuto obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Passes false, so only the native delete runs; Dispose(true) suppresses this finalizer
        /// after an explicit dispose.
        /// </summary>
        ~OdDbUndoDisablerAuto() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TD_DbPINVOKE.delete_OdDbUndoDisablerAuto(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            }
        }

        /// <summary>
        /// Always owns the native object it creates, and throws if the native constructor recorded
        /// an error.
        /// </summary>
        public OdDbUndoDisablerAuto(OdDbObject pObj) : this(TD_DbPINVOKE.new_OdDbUndoDisablerAuto(OdDbObject.getCPtr(pObj)), true) {
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
