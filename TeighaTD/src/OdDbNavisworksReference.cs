/*
 * Wraps a native entity that places a referenced definition in a drawing. Managed callers read and
 * set its insertion point, scale, rotation, transformation matrix, definition object id, host
 * visibility and insertion unit, read its name and saved path, and drive attribute setup, world
 * drawing and DWG/DXF filing. Each method passes swigCPtr to a TD_DbPINVOKE entry point and
 * rethrows any exception the native layer left pending. Geometry results come back in owning
 * wrappers, and string results pass through unmanaged buffers that the method frees itself.
 * Lifetime follows a transaction rule in cast and createObject.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    public class OdDbNavisworksReference : OdDbEntity {
        /// <summary>
        /// Native pointer as this class sees it, kept apart from the base entity's handle because
        /// the base is built from the upcast pointer.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object ();
        /// <summary>
        /// cMemoryOwn decides whether Dispose deletes the native entity, and the base gets the same
        /// flag with the upcast pointer.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbNavisworksReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbNavisworksReference_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbNavisworksReference obj) {
            // A null wrapper becomes a zero handle, so a null reference reaches native code as a
            // zero pointer.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        /// <summary>
        /// Locked so only one caller can delete. swigCMemOwn is cleared before the delete and the
        /// handle is zeroed after it, so a repeated Dispose neither deletes twice nor touches a
        /// freed pointer, and only calls base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
              if(swigCPtr.Handle != IntPtr.Zero) {
                if(swigCMemOwn) {
                  swigCMemOwn = false;
                  TD_DbPINVOKE.delete_OdDbNavisworksReference(swigCPtr);
                }
                swigCPtr = new HandleRef(null, IntPtr.Zero);
              }
              base.Dispose(disposing);
            }
        }
        /// <summary>
        /// With a current memory transaction, the transaction receives the owning wrapper and the
        /// caller gets a non-owning one, so disposing the result early does not free the entity.
        /// Without a transaction, the caller's wrapper owns the entity.
        /// </summary>
        new public static OdDbNavisworksReference cast(Teigha.Core.OdRxObject pObj) {
            Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr ptr = TD_DbPINVOKE.OdDbNavisworksReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
            OdDbNavisworksReference ret = null;
            if (txn != null) {
                txn.AddObject((OdDbNavisworksReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksReference), ptr, true));
                ret = (OdDbNavisworksReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksReference), ptr, false);
            } else {
              ret = (OdDbNavisworksReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksReference), ptr, true);
            }
            // Native errors are held as pending and rethrown here, after any wrappers have been
            // created and registered.
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The class descriptor is wrapped as non-owning, so disposing it never deletes the native
        /// descriptor.
        /// </summary>
        new public static Teigha.Core.OdRxClass desc() {
            Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbNavisworksReference_desc(), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Asks the native instance for its class instead of using the static descriptor, again as
        /// non-owning.
        /// </summary>
        public override Teigha.Core.OdRxClass isA() {
            Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbNavisworksReference_isA(swigCPtr), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The returned protocol object is non-owning, so disposing it frees nothing on the native
        /// side.
        /// </summary>
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
            Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbNavisworksReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Allocates a fresh native entity, then applies the same ownership split as cast depending
        /// on whether a transaction is active.
        /// </summary>
        new public static OdDbNavisworksReference createObject() {
            Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
            IntPtr ptr = TD_DbPINVOKE.OdDbNavisworksReference_createObject();
            OdDbNavisworksReference ret = null;
            if (txn != null) {
                txn.AddObject((OdDbNavisworksReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksReference), ptr, true));
                ret = (OdDbNavisworksReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksReference), ptr, false);
            } else { 
              ret = (OdDbNavisworksReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbNavisworksReference), ptr, true);
            }
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The point is returned in an owning wrapper, so the caller holds its own native point
        /// object and should dispose it.
        /// </summary>
        public Teigha.Core.OdGePoint3d getInsertionPoint() {
            Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbNavisworksReference_getInsertionPoint(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Only the raw IntPtr of the point's handle is passed, which does not keep the managed
        /// wrapper reachable.
        /// </summary>
        public void setInsertionPoint(Teigha.Core.OdGePoint3d position) {
            TD_DbPINVOKE.OdDbNavisworksReference_setInsertionPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(position).Handle);
            // Keeps position alive until the native call has returned, so a collection cannot
            // finalize the wrapper and free the point while native code still reads it.
            GC.KeepAlive(position);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Scale and rotation are plain doubles passed straight through, with no range checks on
        /// the managed side.
        /// </summary>
        public double getScale() {
            double ret = TD_DbPINVOKE.OdDbNavisworksReference_getScale(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setScale(double scale) {
            TD_DbPINVOKE.OdDbNavisworksReference_setScale(swigCPtr, scale);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public double getRotation() {
            double ret = TD_DbPINVOKE.OdDbNavisworksReference_getRotation(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setRotation(double rotation) {
            TD_DbPINVOKE.OdDbNavisworksReference_setRotation(swigCPtr, rotation);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The matrix comes back in an owning wrapper, separate from the entity.
        /// </summary>
        public Teigha.Core.OdGeMatrix3d getTransformation() {
            Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbNavisworksReference_getTransformation(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Unlike the point, scale and rotation setters, this reports success through an OdResult,
        /// so the native side can reject a matrix and callers should check the value.
        /// </summary>
        public Teigha.Core.OdResult setTransformation(Teigha.Core.OdGeMatrix3d transform) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksReference_setTransformation(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(transform));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The object id is wrapped as owning, so disposing it frees only the id wrapper and not
        /// the definition object it names.
        /// </summary>
        public OdDbObjectId getDefinitionId() {
            OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbNavisworksReference_getDefinitionId(swigCPtr), true);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void setDefinitionId(OdDbObjectId id) {
            TD_DbPINVOKE.OdDbNavisworksReference_setDefinitionId(swigCPtr, OdDbObjectId.getCPtr(id));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The visibility flag arrives through the out parameter, and the OdResult says whether
        /// that value should be trusted.
        /// </summary>
        public Teigha.Core.OdResult getHostDwgVisibility(out bool bVisibility) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksReference_getHostDwgVisibility(swigCPtr, out bVisibility);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Teigha.Core.OdResult setHostDwgVisibility(bool bVisibility) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksReference_setHostDwgVisibility(swigCPtr, bVisibility);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Teigha.Core.OdResult getName(ref string name) {
            // The incoming string is copied to an unmanaged UTF-16 buffer, and origPtr remembers
            // that buffer so it can be freed whatever the native call does with namePtr.
            IntPtr namePtr = Marshal.StringToCoTaskMemUni(name); IntPtr origPtr = namePtr;
            try {
            // The native side receives the pointer by reference and may replace it with a
            // different buffer holding the result.
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksReference_getName(swigCPtr, ref namePtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }
            finally
            {
              // The string is read back only when the pointer changed. Changes the native side
              // writes in place into the original buffer are not read back, so name keeps its old
              // value.
              if (namePtr != origPtr) name = Marshal.PtrToStringUni(namePtr);
              // Always frees the buffer allocated above, even when a pending exception is
              // rethrown. A null name gives a zero pointer here, which FreeCoTaskMem ignores.
              Marshal.FreeCoTaskMem(origPtr);
            }
        }

        /// <summary>
        /// Same buffer round trip as getName. path is updated only if the native side returns a
        /// different pointer, and the original buffer is always freed.
        /// </summary>
        public Teigha.Core.OdResult getSavedPath(ref string path) {
            IntPtr pathPtr = Marshal.StringToCoTaskMemUni(path); IntPtr origPtr = pathPtr;
            try {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksReference_getSavedPath(swigCPtr, ref pathPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
            }
            finally
            {
              if (pathPtr != origPtr) path = Marshal.PtrToStringUni(pathPtr);
              Marshal.FreeCoTaskMem(origPtr);
            }
        }

        /// <summary>
        /// Reads the scale factor from the native side rather than deriving it here from the unit
        /// set below.
        /// </summary>
        public double getInsertionUnitScaleFactor() {
            double ret = TD_DbPINVOKE.OdDbNavisworksReference_getInsertionUnitScaleFactor(swigCPtr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The enum is cast to its int value for the native call, so any int-valued UnitsValue,
        /// named or not, is passed through unchecked.
        /// </summary>
        public void setInsertionUnit(Teigha.Core.UnitsValue unitsVal) {
            TD_DbPINVOKE.OdDbNavisworksReference_setInsertionUnit(swigCPtr, (int)unitsVal);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Declared virtual rather than override, so it starts a new virtual slot in this class.
        /// Its OdResult reports whether the native entity accepted the transform.
        /// </summary>
        public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksReference_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Returns the native uint flags unchanged, with no interpretation on the managed side.
        /// </summary>
        public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits traits) {
            uint ret = TD_DbPINVOKE.OdDbNavisworksReference_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(traits));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Passes the world-draw context's native pointer and returns the native bool result as is.
        /// </summary>
        public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
            bool ret = TD_DbPINVOKE.OdDbNavisworksReference_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The DWG and DXF In overrides return an OdResult. The Out overrides return nothing and
        /// report failure only as a rethrown pending exception.
        /// </summary>
        public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksReference_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void dwgOutFields(OdDbDwgFiler pFiler) {
            TD_DbPINVOKE.OdDbNavisworksReference_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
            Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbNavisworksReference_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public override void dxfOutFields(OdDbDxfFiler pFiler) {
            TD_DbPINVOKE.OdDbNavisworksReference_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Static and pointer-based, so the class name of a native entity can be queried before a
        /// wrapper for it exists.
        /// </summary>
        protected static string getRealClassName(IntPtr ptr) {
            string ret = TD_DbPINVOKE.OdDbNavisworksReference_getRealClassName(ptr);
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Forwarders with a vb_ prefix that call the inherited member of the same name and add no
        /// behaviour.
        /// </summary>
        public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }
        public Visibility vb_visibility() { return visibility(); }
        public string vb_material() { return material(); }
        public virtual CollisionType vb_collisionType() { return collisionType(); }
        public string vb_linetype() { return linetype(); }
        public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }
        public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
    }
}
