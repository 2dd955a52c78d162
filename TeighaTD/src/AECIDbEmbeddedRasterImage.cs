/*
 * Wraps a native embedded raster image entity, a kind of raster image, so managed code can create
 * it, cast to it and file it in and out. Each method passes swigCPtr to a TD_DbPINVOKE entry point
 * and then rethrows any recorded native error as a managed exception. Returned objects follow one
 * ownership rule: with an active memory-manager transaction the transaction holds the owning
 * wrapper and the caller gets a non-owning one. The vb_ members at the end only forward to
 * inherited methods.
 */
namespace Teigha.TD {
#pragma warning disable 1591

    public class AECIDbEmbeddedRasterImage : OdDbRasterImage {
        /// <summary>
        /// Pointer to the native object as this class sees it, while OdDbRasterImage holds its own
        /// upcast pointer; it is zeroed on dispose.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(AECIDbEmbeddedRasterImage obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The lock stops concurrent disposals, and swigCPtr is zeroed whether or not this wrapper
        /// owned the native object. Clearing swigCMemOwn before the delete keeps a second Dispose
        /// from deleting again.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_AECIDbEmbeddedRasterImage(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public AECIDbEmbeddedRasterImage(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.AECIDbEmbeddedRasterImage_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

		public static AECIDbEmbeddedRasterImage cast(Teigha.Core.OdRxObject pObj) {
			var __mem_mgr = Teigha.Core.MemoryManager.GetMemoryManager();
			var __cur_trans = __mem_mgr.GetCurrentTransaction();
			System.IntPtr ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImage_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
            AECIDbEmbeddedRasterImage rt_obj = null;
			// Within a transaction the owning wrapper is registered there and a non-owning one is
			// returned, so disposing the result frees nothing; otherwise the returned wrapper owns
			// the native object.
			if(__cur_trans != null) {
				__cur_trans.AddObject(rt_obj = (global::Teigha.TD.AECIDbEmbeddedRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedRasterImage), ret, true));
				rt_obj = (AECIDbEmbeddedRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedRasterImage), ret, false);
			}
			else
				rt_obj = (AECIDbEmbeddedRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedRasterImage), ret, true);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return rt_obj;
        }

        public static Teigha.Core.OdRxClass desc() {
			Teigha.Core.OdRxClass ret_val = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass),TD_DbPINVOKE.AECIDbEmbeddedRasterImage_desc(), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

        public override Teigha.Core.OdRxClass isA() {
			Teigha.Core.OdRxClass ret_val = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass),TD_DbPINVOKE.AECIDbEmbeddedRasterImage_isA(swigCPtr), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
			Teigha.Core.OdRxObject ret_val = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject),TD_DbPINVOKE.AECIDbEmbeddedRasterImage_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		/// <summary>
		/// Creates a new native entity; ownership follows the same transaction rule as cast.
		/// </summary>
		public static AECIDbEmbeddedRasterImage createObject() {
			var __mem_mgr = Teigha.Core.MemoryManager.GetMemoryManager();
			var __cur_trans = __mem_mgr.GetCurrentTransaction();
			System.IntPtr ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImage_createObject();
            AECIDbEmbeddedRasterImage rt_obj = null;
			if(__cur_trans != null) {
				__cur_trans.AddObject(rt_obj = (global::Teigha.TD.AECIDbEmbeddedRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedRasterImage), ret, true));
				rt_obj = (AECIDbEmbeddedRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedRasterImage), ret, false);
			}
			else
				rt_obj = (AECIDbEmbeddedRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedRasterImage), ret, true);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return rt_obj;
        }

		/// <summary>
		/// Reads this entity's fields from the filer and returns the native result code cast to
		/// OdResult. dwgOutFields and dxfOut return nothing and report failure only through the
		/// pending-exception check.
		/// </summary>
		public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
			Teigha.Core.OdResult ret_val = (Teigha.Core.OdResult)TD_DbPINVOKE.AECIDbEmbeddedRasterImage_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public override void dwgOutFields(OdDbDwgFiler pFiler) {
			TD_DbPINVOKE.AECIDbEmbeddedRasterImage_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void dxfOut(OdDbDxfFiler pFiler) {
			TD_DbPINVOKE.AECIDbEmbeddedRasterImage_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

        /// <summary>
        /// Takes a raw pointer and needs no instance, so the real native class name can be read for
        /// any pointer.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
			string ret_val = TD_DbPINVOKE.AECIDbEmbeddedRasterImage_getRealClassName(ptr);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		/// <summary>
		/// These vb_ members only forward to the inherited methods; vb_gripStatus passes status on
		/// unchanged, and the virtual ones can be overridden.
		/// </summary>
		public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }
		public Visibility  vb_visibility() { return visibility(); }
		public OdDbRasterImage.ClipBoundaryType vb_clipBoundaryType() { return clipBoundaryType(); }
		public string vb_material() { return material(); }
		public virtual CollisionType vb_collisionType() { return collisionType(); }
		public string vb_linetype() { return linetype(); }
		public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }
		public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
	}
#pragma warning restore 1591
}
