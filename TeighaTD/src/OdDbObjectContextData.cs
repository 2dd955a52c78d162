/*
 * Wraps a native object context data instance, so managed code can read and set the context it is
 * tied to, its default, modified and extension-dictionary flags, and its fields through DWG and
 * DXF filers. Each member forwards to a matching TD_DbPINVOKE entry, passing swigCPtr as the
 * native this pointer, and then rethrows any exception the native side left pending. The factories
 * cast and createObject choose who owns the returned native object by whether a MemoryManager
 * transaction is open. Dispose deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {
    /// <summary>
    /// Managed wrapper class for OdDbObjectContextData
    /// </summary>
    public class OdDbObjectContextData : OdDbObject {
        /// <summary>
        /// Native pointer typed as this class. The base class keeps its own upcast copy, so Dispose
        /// zeroes this one and then calls base.Dispose to release the other.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();
        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbObjectContextData obj) {
            // A null wrapper becomes a zero handle, so the native call receives a null pointer
            // instead of a NullReferenceException being thrown here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// The lock on the instance keeps two Dispose calls from both deleting. swigCMemOwn is
        /// cleared before the delete and the handle is zeroed afterwards, so a repeat call deletes
        /// nothing and only reaches base.Dispose.
        /// </summary>
        protected override void Dispose(Boolean disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdDbObjectContextData(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Converts pObj through the native cast and wraps the resulting pointer in a managed
        /// OdDbObjectContextData.
        /// </summary>
        public new static OdDbObjectContextData cast(Teigha.Core.OdRxObject pObj) {
            Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr res = TD_DbPINVOKE.OdDbObjectContextData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
            OdDbObjectContextData ret = null;
            // With a transaction open, an owning wrapper goes to the transaction, which then
            // controls the native lifetime, and the caller gets a second, non-owning wrapper over
            // the same pointer. Without one, the caller's wrapper owns the object and should be
            // disposed.
            if (mt != null)
            {
                mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), res, true) as IDisposable);
                ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), res, false) as OdDbObjectContextData;
            }
            else
            {
                ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), res, true) as OdDbObjectContextData;
            }
            // The check comes after the wrappers are built, so a pending native exception reaches
            // the caller even though a wrapper may already be registered with the transaction.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The class description is wrapped with ownership false, so disposing the result leaves
        /// the native description alive.
        /// </summary>
        public new static Teigha.Core.OdRxClass desc() {
            Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextData_desc(), false) as Teigha.Core.OdRxClass;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Reports the runtime class of the native object, which can be a subclass; the wrapper is
        /// non-owning.
        /// </summary>
        public override Teigha.Core.OdRxClass isA() {
            Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextData_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Returns a non-owning wrapper for whatever protocol extension the native side finds for
        /// protocolClass.
        /// </summary>
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
            Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Same ownership split as cast: an open transaction holds the owning wrapper and the
        /// caller receives a non-owning one.
        /// </summary>
        public static OdDbObjectContextData createObject() {
            Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr res = TD_DbPINVOKE.OdDbObjectContextData_createObject();
            OdDbObjectContextData ret = null;
            if (mt != null)
            {
                mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), res, true) as IDisposable);
                ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), res, false) as OdDbObjectContextData;
            }
            else
            {
                ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), res, true) as OdDbObjectContextData;
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// The native int status is cast to OdResult with no range check.
        /// </summary>
        public virtual Teigha.Core.OdResult dwgInContextData(OdDbDwgFiler arg0) {
            int ret = TD_DbPINVOKE.OdDbObjectContextData_dwgInContextData(swigCPtr, OdDbDwgFiler.getCPtr(arg0));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (Teigha.Core.OdResult)ret;
        }
        public virtual void dwgOutContextData(OdDbDwgFiler arg0) {
            TD_DbPINVOKE.OdDbObjectContextData_dwgOutContextData(swigCPtr, OdDbDwgFiler.getCPtr(arg0));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        public virtual OdDbObjectContext context() {
            OdDbObjectContext ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContext), TD_DbPINVOKE.OdDbObjectContextData_context(swigCPtr), false) as OdDbObjectContext;
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public virtual bool matchesContext(OdDbObjectContext arg0) {
            bool ret = TD_DbPINVOKE.OdDbObjectContextData_matchesContext(swigCPtr, OdDbObjectContext.getCPtr(arg0));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Passing null sends a zero handle through getCPtr; setContextToNull is the separate
        /// native entry for clearing the context.
        /// </summary>
        public virtual void setContext(OdDbObjectContext arg0) {
            TD_DbPINVOKE.OdDbObjectContextData_setContext(swigCPtr, OdDbObjectContext.getCPtr(arg0));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        public virtual void setContextToNull() {
            TD_DbPINVOKE.OdDbObjectContextData_setContextToNull(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        public bool fileToExtensionDictionary() {
            bool ret = TD_DbPINVOKE.OdDbObjectContextData_fileToExtensionDictionary(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public bool isDefaultContextData() {
            bool ret = TD_DbPINVOKE.OdDbObjectContextData_isDefaultContextData(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public bool isModified() {
            bool ret = TD_DbPINVOKE.OdDbObjectContextData_isModified(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        public void setFileToExtensionDictionary(bool arg0) {
            TD_DbPINVOKE.OdDbObjectContextData_setFileToExtensionDictionary(swigCPtr, arg0);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        public void setModified(bool arg0) {
            TD_DbPINVOKE.OdDbObjectContextData_setModified(swigCPtr, arg0);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        public void setIsDefault(bool b) {
            TD_DbPINVOKE.OdDbObjectContextData_setIsDefault(swigCPtr, b);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        /// <summary>
        /// The four filer overrides send object serialization to the native implementation of this
        /// class rather than to the base wrapper.
        /// </summary>
        public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
            int ret = TD_DbPINVOKE.OdDbObjectContextData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (Teigha.Core.OdResult)ret;
        }
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            TD_DbPINVOKE.OdDbObjectContextData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
            int ret = TD_DbPINVOKE.OdDbObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return (Teigha.Core.OdResult)ret;
        }
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            TD_DbPINVOKE.OdDbObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Works from a raw pointer, so no wrapper instance is needed to ask the native side for
        /// the class name.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr)
        {
            string res = TD_DbPINVOKE.OdDbObjectContextData_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return res;
        }

        /// <summary>
        /// Forwards to the virtual context(), so an override of context() also changes this result.
        /// </summary>
        public virtual OdDbObjectContext vb_context() {
            return context();
        }

        /// <summary>
        /// Forwards to drawableType() and returns whatever value it produces.
        /// </summary>
        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
          return drawableType();
        }

    }
}
