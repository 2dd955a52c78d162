/*
 * Wraps the native dimension context protocol extension, a subtype of OdDbObjectContextPE, and
 * overrides addContext to forward an object and a context to its native implementation. It keeps a
 * typed native pointer in swigCPtr next to the base's upcast pointer, sends each call through
 * TD_DbPINVOKE and rethrows any pending native exception. cast and createObject hand the owning
 * wrapper to an open MemoryManager transaction and return a non-owning one, or return an owning
 * wrapper when none is open.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {
    /// <summary>
    /// Managed wrapper class for OdDbObjectContextDimPE
    /// </summary>
    public class OdDbObjectContextDimPE : OdDbObjectContextPE {
        /// <summary>
        /// Native pointer typed as this class, distinct from the upcast pointer the base class
        /// holds.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbObjectContextDimPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbObjectContextDimPE obj) {
            // A null argument gives a zero handle instead of a dereference.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Under the instance lock, ownership is cleared before the native delete and the handle is
        /// zeroed, so a second call deletes nothing before base.Dispose runs.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbObjectContextDimPE(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public new static OdDbObjectContextDimPE cast(Teigha.Core.OdRxObject pObj) {
            Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr res = TD_DbPINVOKE.OdDbObjectContextDimPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
            OdDbObjectContextDimPE ret = null;
            // An open transaction takes the owning wrapper and the caller gets a non-owning
            // duplicate; otherwise the caller's wrapper owns the object.
            if (mt != null)
            {
                mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextDimPE), res, true) as IDisposable);
                ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextDimPE), res, false) as OdDbObjectContextDimPE;
            }
            else
            {
                ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextDimPE), res, true) as OdDbObjectContextDimPE;
            }
            // Runs after the wrappers are created, so a pending native exception still reaches the
            // caller.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Non-owning wrapper for the native class description.
        /// </summary>
        public new static Teigha.Core.OdRxClass desc() {
            Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextDimPE_desc(), false) as Teigha.Core.OdRxClass;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public override Teigha.Core.OdRxClass isA() {
            Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextDimPE_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
            Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextDimPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Follows the same transaction-based ownership rule as cast.
        /// </summary>
        public static OdDbObjectContextDimPE createObject() {
            Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr res = TD_DbPINVOKE.OdDbObjectContextDimPE_createObject();
            OdDbObjectContextDimPE ret = null;
            if (mt != null)
            {
                mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextDimPE), res, true) as IDisposable);
                ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextDimPE), res, false) as OdDbObjectContextDimPE;
            }
            else
            {
                ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextDimPE), res, true) as OdDbObjectContextDimPE;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The native int status is cast to OdResult unchanged, and null arguments reach the native
        /// side as zero handles.
        /// </summary>
        public override Teigha.Core.OdResult addContext(OdDbObject pObject, OdDbObjectContext ctx) {
            int ret = TD_DbPINVOKE.OdDbObjectContextDimPE_addContext(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectContext.getCPtr(ctx));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (Teigha.Core.OdResult)ret;
        }

        /// <summary>
        /// Queries the native class name from a raw pointer, with no wrapper instance required.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr)
        {
            string res = TD_DbPINVOKE.OdDbObjectContextDimPE_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return res;
        }

    }
}
