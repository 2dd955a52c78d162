/*
 * Wraps a native embedded-image database object so managed code can create it, cast to it, and
 * read or replace its raster stream, timestamps, raw bytes, correlation info, original file path,
 * format and file details. Each method passes the pointer held in swigCPtr to a matching
 * TD_DbPINVOKE entry point and wraps any pointer it gets back in a managed object. It then checks
 * SWIGPendingException, so a native error surfaces as a managed exception. With an active
 * memory-manager transaction, the transaction holds the owning wrapper and the caller gets a
 * non-owning one.
 */
namespace Teigha.TD {
#pragma warning disable 1591

    public class AECIDbEmbeddedImageData : OdDbObject {
        /// <summary>
        /// Pointer to the native object as this class sees it; HandleRef keeps this wrapper
        /// reachable while a native call uses it. It is reset to a zero handle on dispose, after
        /// which calls pass a null pointer to native code.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(AECIDbEmbeddedImageData obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Locks on the instance so two threads disposing at once cannot both delete the native
        /// object; the base class is disposed inside the same lock.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                    // swigCMemOwn is cleared before the delete call, so a repeated Dispose finds
                    // it false and never deletes the same native object twice; a non-owning
                    // wrapper only drops its pointer.
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_AECIDbEmbeddedImageData(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public AECIDbEmbeddedImageData(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.AECIDbEmbeddedImageData_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

		/// <summary>
		/// Asks native code to cast pObj to this type and wraps the result; a null pObj is sent as
		/// a zero pointer.
		/// </summary>
		public static AECIDbEmbeddedImageData cast(Teigha.Core.OdRxObject pObj) {
			var __mem_mgr = Teigha.Core.MemoryManager.GetMemoryManager();
			var __cur_trans = __mem_mgr.GetCurrentTransaction();
			System.IntPtr ret = TD_DbPINVOKE.AECIDbEmbeddedImageData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
            AECIDbEmbeddedImageData rt_obj = null;
			// With an active transaction two wrappers are made for the same pointer. The owning
			// one is registered with the transaction, which then controls when the native object
			// is released, and a non-owning one is returned, so disposing it frees nothing.
			// Without a transaction the returned wrapper owns the pointer.
			if(__cur_trans != null) {
				__cur_trans.AddObject(rt_obj = (global::Teigha.TD.AECIDbEmbeddedImageData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedImageData), ret, true));
				rt_obj = (AECIDbEmbeddedImageData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedImageData), ret, false);
			}
			else
				rt_obj = (AECIDbEmbeddedImageData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedImageData), ret, true);
			// Native code records errors instead of throwing; this check rethrows them here, after
			// the wrappers above have already been built.
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return rt_obj;
        }

        /// <summary>
        /// The class descriptor is wrapped without ownership, so disposing the returned object
        /// leaves the native descriptor alone; isA below does the same.
        /// </summary>
        public static Teigha.Core.OdRxClass desc() {
			Teigha.Core.OdRxClass ret_val = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass),TD_DbPINVOKE.AECIDbEmbeddedImageData_desc(), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

        public override Teigha.Core.OdRxClass isA() {
			Teigha.Core.OdRxClass ret_val = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass),TD_DbPINVOKE.AECIDbEmbeddedImageData_isA(swigCPtr), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

        /// <summary>
        /// Returns the native protocol extension for protocolClass in a non-owning wrapper; a null
        /// protocolClass is sent as a zero pointer.
        /// </summary>
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
			Teigha.Core.OdRxObject ret_val = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject),TD_DbPINVOKE.AECIDbEmbeddedImageData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		/// <summary>
		/// Creates a new native object and wraps it under the same rule as cast: the transaction
		/// owns it when one is active, otherwise the returned wrapper does.
		/// </summary>
		public static AECIDbEmbeddedImageData createObject() {
			var __mem_mgr = Teigha.Core.MemoryManager.GetMemoryManager();
			var __cur_trans = __mem_mgr.GetCurrentTransaction();
			System.IntPtr ret = TD_DbPINVOKE.AECIDbEmbeddedImageData_createObject();
            AECIDbEmbeddedImageData rt_obj = null;
			if(__cur_trans != null) {
				__cur_trans.AddObject(rt_obj = (global::Teigha.TD.AECIDbEmbeddedImageData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedImageData), ret, true));
				rt_obj = (AECIDbEmbeddedImageData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedImageData), ret, false);
			}
			else
				rt_obj = (AECIDbEmbeddedImageData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.AECIDbEmbeddedImageData), ret, true);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return rt_obj;
        }

		/// <summary>
		/// Returns the stored raster stream; which wrapper owns it follows the same transaction
		/// rule as cast.
		/// </summary>
		public Teigha.Core.OdStreamBuf getRasterImage() {
			var __mem_mgr = Teigha.Core.MemoryManager.GetMemoryManager();
			var __cur_trans = __mem_mgr.GetCurrentTransaction();
			System.IntPtr ret = TD_DbPINVOKE.AECIDbEmbeddedImageData_getRasterImage(swigCPtr);
            Teigha.Core.OdStreamBuf rt_obj = null;
			if(__cur_trans != null) {
				__cur_trans.AddObject(rt_obj = (global::Teigha.Core.OdStreamBuf)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdStreamBuf), ret, true));
				rt_obj = (Teigha.Core.OdStreamBuf)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdStreamBuf), ret, false);
			}
			else
				rt_obj = (Teigha.Core.OdStreamBuf)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdStreamBuf), ret, true);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return rt_obj;
		}

		public void setRasterImage(Teigha.Core.OdStreamBuf pRasterBuf) {
			// Passes the stream's native pointer to replace the stored raster image; a null stream
			// is sent as a zero pointer.
			TD_DbPINVOKE.AECIDbEmbeddedImageData_setRasterImage(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pRasterBuf));
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public Teigha.Core.OdTimeStamp dataCreatedTime() {
			// The returned timestamp wrapper is created owning its native value, unlike the
			// non-owning wrappers from imageRawData, imageProperties and sourceCorrelation;
			// dataModifiedTime does the same.
			Teigha.Core.OdTimeStamp ret_val = new Teigha.Core.OdTimeStamp(TD_DbPINVOKE.AECIDbEmbeddedImageData_dataCreatedTime(swigCPtr), true);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public Teigha.Core.OdTimeStamp dataModifiedTime() {
			Teigha.Core.OdTimeStamp ret_val = new Teigha.Core.OdTimeStamp(TD_DbPINVOKE.AECIDbEmbeddedImageData_dataModifiedTime(swigCPtr), true);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public uint imageRawDataSize() {
			uint ret_val = TD_DbPINVOKE.AECIDbEmbeddedImageData_imageRawDataSize(swigCPtr);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public Teigha.Core.OdBitBinaryData imageRawData() {
			// Non-owning wrapper: disposing it does not free the native data, which stays with the
			// native side; imageProperties and sourceCorrelation below follow the same rule.
			Teigha.Core.OdBitBinaryData ret_val = new Teigha.Core.OdBitBinaryData(TD_DbPINVOKE.AECIDbEmbeddedImageData_imageRawData(swigCPtr), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public AECIImageProperties imageProperties() {
			AECIImageProperties ret_val = new AECIImageProperties(TD_DbPINVOKE.AECIDbEmbeddedImageData_imageProperties(swigCPtr), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public AECISourceCorrelationInfo sourceCorrelation() {
			AECISourceCorrelationInfo ret_val = new AECISourceCorrelationInfo(TD_DbPINVOKE.AECIDbEmbeddedImageData_sourceCorrelation(swigCPtr), false);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public void setSourceCorrelation(AECISourceCorrelationInfo corrInfo) {
			TD_DbPINVOKE.AECIDbEmbeddedImageData_setSourceCorrelation(swigCPtr, AECISourceCorrelationInfo.getCPtr(corrInfo));
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public string originalFilePath() {
			string ret_val = TD_DbPINVOKE.AECIDbEmbeddedImageData_originalFilePath(swigCPtr);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public void setOriginalFilePath(string filePath) {
			TD_DbPINVOKE.AECIDbEmbeddedImageData_setOriginalFilePath(swigCPtr, filePath);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public string originalFormat() {
			string ret_val = TD_DbPINVOKE.AECIDbEmbeddedImageData_originalFormat(swigCPtr);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public void setOriginalFormat(string fileFormat) {
			TD_DbPINVOKE.AECIDbEmbeddedImageData_setOriginalFormat(swigCPtr, fileFormat);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The timestamp arguments are passed as native pointers rather than returned, so the
		/// results are read through the instances the caller supplies; origSize comes back through
		/// the out parameter.
		/// </summary>
		public void originalFileDetails(Teigha.Core.OdTimeStamp origCreatedTime, Teigha.Core.OdTimeStamp origModifiedTime, out uint origSize) {
			TD_DbPINVOKE.AECIDbEmbeddedImageData_originalFileDetails(swigCPtr, Teigha.Core.OdTimeStamp.getCPtr(origCreatedTime), Teigha.Core.OdTimeStamp.getCPtr(origModifiedTime), out origSize);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Counterpart of originalFileDetails: sends both timestamps by native pointer and the size
		/// by value.
		/// </summary>
		public void setOriginalFileDetails(Teigha.Core.OdTimeStamp origCreatedTime, Teigha.Core.OdTimeStamp origModifiedTime, uint origSize) {
			TD_DbPINVOKE.AECIDbEmbeddedImageData_setOriginalFileDetails(swigCPtr, Teigha.Core.OdTimeStamp.getCPtr(origCreatedTime), Teigha.Core.OdTimeStamp.getCPtr(origModifiedTime), origSize);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Looks up the image-data dictionary in pDb, creating it when createIfNotFound is true;
		/// the returned id wrapper owns its native value.
		/// </summary>
		public static OdDbObjectId imageDataDictionary(OdDbDatabase pDb, bool createIfNotFound) {
			OdDbObjectId ret_val = new OdDbObjectId(TD_DbPINVOKE.AECIDbEmbeddedImageData_imageDataDictionary(OdDbDatabase.getCPtr(pDb), createIfNotFound), true);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
			// The native result code is cast straight to OdResult, with no range check on the
			// managed side.
			Teigha.Core.OdResult ret_val = (Teigha.Core.OdResult)TD_DbPINVOKE.AECIDbEmbeddedImageData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		public override void dwgOutFields(OdDbDwgFiler pFiler) {
			TD_DbPINVOKE.AECIDbEmbeddedImageData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public override void dxfOut(OdDbDxfFiler pFiler) {
			TD_DbPINVOKE.AECIDbEmbeddedImageData_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

        /// <summary>
        /// Static and taking a raw pointer, so it can report the native class name for any pointer
        /// without a wrapper instance.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
			string ret_val = TD_DbPINVOKE.AECIDbEmbeddedImageData_getRealClassName(ptr);
			if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return ret_val;
		}

		/// <summary>
		/// Forwards to the inherited drawableType under a vb_ name; being virtual, a subclass can
		/// override it.
		/// </summary>
		public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
	}
#pragma warning restore 1591
}
