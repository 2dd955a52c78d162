/*
 * Wraps a native definition object so managed code can set and read its source and active file
 * names, toggle model item visibility, read its extents, load and unload it, and read or write its
 * fields through DWG and DXF filers. Each method passes the native pointer held in swigCPtr to a
 * TD_DbPINVOKE entry point, then rethrows any exception the native layer left pending. Instances
 * come from createObject or cast. These tie the native object's lifetime either to the returned
 * wrapper or to the current memory transaction, and Dispose releases an owned native object at
 * most once.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    public class OdDbNavisworksDefinition : OdDbObject {
        /// <summary>
        /// Handle to the native object as this class sees it. It is kept apart from the base
        /// class's handle because the constructor gives the base an upcast pointer rather than cPtr
        /// itself.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object ();
        /// <summary>
        /// cMemoryOwn decides whether Dispose later deletes the native object. The base receives
        /// the same flag together with the upcast pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbNavisworksDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbNavisworksDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbNavisworksDefinition obj) {
            // A null wrapper maps to a zero handle, so null arguments reach native calls as a zero
            // pointer instead of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Locks the instance so concurrent Dispose calls cannot both delete. Ownership is cleared
        /// before the delete and the handle is zeroed afterward. A second call therefore skips both
        /// steps and only reaches base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
              if(swigCPtr.Handle != IntPtr.Zero) {
                if(swigCMemOwn) {
                  swigCMemOwn = false;
                  TD_DbPINVOKE.delete_OdDbNavisworksDefinition(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              base.Dispose(disposing);
            }
        }
        /// <summary>
        /// With an active memory transaction, an owning wrapper goes to the transaction and a
        /// non-owning one is returned, so the native object lives until the transaction is done
        /// with it. Without a transaction, the returned wrapper owns it and disposing it deletes
        /// the native object.
        /// </summary>
        new public static OdDbNavisworksDefinition cast(Teigha.Core.OdRxObject pObj) {
            Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr ptr = TD_DbPINVOKE.OdDbNavisworksDefinition_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
            OdDbNavisworksDefinition ret = null;
            if (txn != null) {
                txn.AddObject((OdDbNavisworksDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksDefinition), ptr, true));
                ret = (OdDbNavisworksDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksDefinition), ptr, false);
            } else {
              ret = (OdDbNavisworksDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksDefinition), ptr, true);
            }
            // Native failures are recorded instead of crossing the boundary. This check rethrows
            // them only after the wrappers above have been built and registered.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The class descriptor is wrapped as non-owning, so disposing the result never deletes the
        /// native descriptor.
        /// </summary>
        new public static Teigha.Core.OdRxClass desc() {
            Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbNavisworksDefinition_desc(), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native instance for its class instead of the static descriptor, again wrapped
        /// as non-owning.
        /// </summary>
        public override Teigha.Core.OdRxClass isA() {
            Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbNavisworksDefinition_isA(swigCPtr), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned protocol object is wrapped as non-owning, so callers must not rely on
        /// disposing it to free anything.
        /// </summary>
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
            Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbNavisworksDefinition_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Allocates a new native object, then applies the same transaction rule as cast to decide
        /// which wrapper owns it.
        /// </summary>
        new public static OdDbNavisworksDefinition createObject() {
            Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr ptr = TD_DbPINVOKE.OdDbNavisworksDefinition_createObject();
            OdDbNavisworksDefinition ret = null;
            if (txn != null) {
                txn.AddObject((OdDbNavisworksDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksDefinition), ptr, true));
                ret = (OdDbNavisworksDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksDefinition), ptr, false);
            } else { 
              ret = (OdDbNavisworksDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksDefinition), ptr, true);
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setSourceFileName(string fname) {
            TD_DbPINVOKE.OdDbNavisworksDefinition_setSourceFileName(swigCPtr, fname);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public string sourceFileName() {
            string ret = TD_DbPINVOKE.OdDbNavisworksDefinition_sourceFileName(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string activeFileName() {
            string ret = TD_DbPINVOKE.OdDbNavisworksDefinition_activeFileName(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike setSourceFileName, this reports the outcome as an OdResult, so a caller changing
        /// the active file should check the value rather than assume success.
        /// </summary>
        public Teigha.Core.OdResult setActiveFileName(string fname) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksDefinition_setActiveFileName(swigCPtr, fname);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool getDWGModelItemVisible() {
            bool ret = TD_DbPINVOKE.OdDbNavisworksDefinition_getDWGModelItemVisible(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setDWGModelItemVisible(bool bVisible) {
            TD_DbPINVOKE.OdDbNavisworksDefinition_setDWGModelItemVisible(swigCPtr, bVisible);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The extents come back in an owning wrapper, so disposing it frees the native extents
        /// object it wraps.
        /// </summary>
        public Teigha.Core.OdGeExtents3d getExtents() {
            Teigha.Core.OdGeExtents3d ret = new Teigha.Core.OdGeExtents3d(TD_DbPINVOKE.OdDbNavisworksDefinition_getExtents(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Loading reports its outcome as an OdResult. unload returns nothing and signals failure
        /// only through the pending-exception check, and isLoaded reads the current state.
        /// </summary>
        public Teigha.Core.OdResult load() {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksDefinition_load(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void unload() {
            TD_DbPINVOKE.OdDbNavisworksDefinition_unload(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isLoaded() {
            bool ret = TD_DbPINVOKE.OdDbNavisworksDefinition_isLoaded(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public string fileType() {
            string ret = TD_DbPINVOKE.OdDbNavisworksDefinition_fileType(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// pLockCount is passed by value, so the only result the caller receives is the returned
        /// count.
        /// </summary>
        public int entityCount(int pLockCount) {
            int ret = TD_DbPINVOKE.OdDbNavisworksDefinition_entityCount(swigCPtr, pLockCount);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The native int is returned unchanged, with no mapping to a bool or enum.
        /// </summary>
        public int fileFound() {
            int ret = TD_DbPINVOKE.OdDbNavisworksDefinition_fileFound(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The four filer overrides hand over the filer's native pointer. The In variants return an
        /// OdResult, while the Out variants return nothing and surface failures only as a rethrown
        /// pending exception.
        /// </summary>
        public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksDefinition_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            TD_DbPINVOKE.OdDbNavisworksDefinition_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksDefinition_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            TD_DbPINVOKE.OdDbNavisworksDefinition_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Takes a raw pointer instead of using this instance, so it can name the class of a native
        /// object before any wrapper for it exists.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = TD_DbPINVOKE.OdDbNavisworksDefinition_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Forwarders with a vb_ prefix that call the matching member directly and add no behaviour
        /// of their own.
        /// </summary>
        public string vb_fileType() { return fileType(); }
        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
    }
}
