namespace Teigha.TD {
    public class OdGsModelLayoutHelper : OdGsLayoutHelper {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdGsModelLayoutHelper(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdGsModelLayoutHelper_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdGsModelLayoutHelper obj) {
            // A null wrapper maps to a handle with a zero pointer, so native calls receive a null
            // pointer instead of failing in managed code.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Holds the lock on this instance so that concurrent Dispose calls cannot both reach the
        /// native delete.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    // The flag is cleared before the delete call, so a repeated Dispose never
                    // deletes the same native object twice. A non-owning wrapper only drops its
                    // handle.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdGsModelLayoutHelper(swigCPtr);
                    }
                    // After this reset, getCPtr and later calls see a zero pointer.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Runs even when the handle was already zero, so the base wrapper releases its own
                // state.
                base.Dispose(disposing);
            }
        }

        public static OdGsModelLayoutHelper cast(Teigha.Core.OdRxObject pObj) {
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          global::System.IntPtr ret = TD_DbPINVOKE.OdGsModelLayoutHelper_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
          OdGsModelLayoutHelper result;
          // With an active memory transaction, two wrappers share one pointer. The owning one is
          // registered with the transaction, which disposes it. The caller gets a non-owning one
          // and must not outlive the transaction. Without a transaction, the returned wrapper owns
          // the object.
          if (mt != null) {
            mt.AddObject((System.IDisposable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsModelLayoutHelper),ret, true));
            result = (OdGsModelLayoutHelper) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsModelLayoutHelper),ret, false);
          } else
            result = (OdGsModelLayoutHelper) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsModelLayoutHelper),ret, true);
          // A native error is recorded during the call and rethrown here, after the wrapper is
          // already built.
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        public static Teigha.Core.OdRxClass desc() {
            // The returned class description is wrapped without ownership, so disposing it does
            // not delete the native descriptor.
            Teigha.Core.OdRxClass result = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass),TD_DbPINVOKE.OdGsModelLayoutHelper_desc(), false);/* Returned object don't handle by GC */
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return result;
        }

        public override Teigha.Core.OdRxClass isA() {
            Teigha.Core.OdRxClass result = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass),TD_DbPINVOKE.OdGsModelLayoutHelper_isA(swigCPtr), false);/* Returned object don't handle by GC */
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return result;
        }

        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
            // Like isA, the result is a non-owning wrapper over the native object found for
            // protocolClass.
            Teigha.Core.OdRxObject result = (Teigha.Core.OdRxObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject),TD_DbPINVOKE.OdGsModelLayoutHelper_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);/* Returned object don't handle by GC */
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return result;
        }

        /// <summary>
        /// Uses the same ownership split as cast, depending on whether a memory transaction is
        /// active.
        /// </summary>
        public static OdGsModelLayoutHelper createObject() {
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          global::System.IntPtr ret = TD_DbPINVOKE.OdGsModelLayoutHelper_createObject();
          OdGsModelLayoutHelper result;
          if (mt != null) {
            mt.AddObject((System.IDisposable) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsModelLayoutHelper),ret, true));
            result = (OdGsModelLayoutHelper) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsModelLayoutHelper),ret, false);
          } else
            result = (OdGsModelLayoutHelper) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdGsModelLayoutHelper),ret, true);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return result;
        }

        /// <summary>
        /// Asks the native side for the class name of the object at ptr.
        /// </summary>
        protected static string getRealClassName(global::System.IntPtr ptr) {
            string result = TD_DbPINVOKE.OdGsModelLayoutHelper_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return result;
        }

        /// <summary>
        /// Forwards to the inherited properties() through a virtual entry point that subclasses can
        /// override.
        /// </summary>
        public virtual Teigha.Core.OdRxDictionary vb_properties() {
            return properties();
        }
    }
}
