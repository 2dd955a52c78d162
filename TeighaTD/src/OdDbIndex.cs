/*
 * Wraps a native database index object. Besides the shared wrapper lifetime handling, it can
 * rebuild the index from update data, hand out filtered block iterators and record two
 * last-updated timestamps. Each call goes through TD_DbPINVOKE and rethrows any pending native
 * error as a managed exception. Ownership differs by result: class descriptors and queryX results
 * are non-owning, and dates from the timestamp getters belong to the new wrapper. Objects from
 * cast, createObject and newIterator are owned by the active MemoryTransaction or, without one, by
 * the caller.
 */
namespace Teigha.TD
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Teigha.Core;
	public class OdDbIndex : OdDbObject {
		/// <summary>
		/// Pointer typed as the index class, while the base OdDbObject gets the upcast pointer;
		/// Dispose resets it to zero.
		/// </summary>
		private HandleRef swigCPtr;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdDbIndex(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbIndex_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdDbIndex obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		private object locker = new object();

		protected override void Dispose(bool disposing) {
			// The native index is deleted only when owned, and at most once: a repeated call sees
			// a zero handle. base.Dispose runs on every call under the same lock.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TD_DbPINVOKE.delete_OdDbIndex(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public static OdDbIndex cast(OdRxObject pObj) {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			IntPtr ret = TD_DbPINVOKE.OdDbIndex_cast(OdRxObject.getCPtr(pObj));
			OdDbIndex __ret = null;

			// Under a transaction, the owning wrapper is registered there and a non-owning twin is
			// returned. Otherwise the returned wrapper owns the native object.
			if(mt != null)
			{
				mt.AddObject((OdDbIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIndex), ret, true));
				__ret = (OdDbIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIndex), ret, false);
			}
			else
				__ret = (OdDbIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIndex), ret, true);

			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public static OdRxClass desc() {
			OdRxClass __ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbIndex_desc(), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override OdRxClass isA() {	OdRxClass __ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbIndex_isA(swigCPtr), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override OdRxObject queryX(OdRxClass protocolClass) {
			OdRxObject __ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbIndex_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public static OdDbIndex createObject() {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			IntPtr ret = TD_DbPINVOKE.OdDbIndex_createObject();
			OdDbIndex __ret = null;

			if(mt != null)
			{
				mt.AddObject((OdDbIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIndex), ret, true));
				__ret = (OdDbIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIndex), ret, false);
			}
			else
				__ret = (OdDbIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIndex), ret, true);

			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		/// <summary>
		/// pFilter passes through getCPtr, so a null filter becomes a zero pointer. The iterator
		/// follows the same transaction ownership split as createObject, which means disposing a
		/// non-owning iterator does not free it.
		/// </summary>
		public virtual OdDbFilteredBlockIterator newIterator(OdDbFilter pFilter) {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			IntPtr ret = TD_DbPINVOKE.OdDbIndex_newIterator(swigCPtr, OdDbFilter.getCPtr(pFilter));
			OdDbFilteredBlockIterator __ret = null;

			if(mt != null)
			{
				mt.AddObject((OdDbFilteredBlockIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), ret, true));
				__ret = (OdDbFilteredBlockIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), ret, false);
			}
			else
				__ret = (OdDbFilteredBlockIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), ret, true);

			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		/// <summary>
		/// Update data passes as a native pointer; a null argument reaches native code as zero.
		/// </summary>
		public virtual void rebuildFull(OdDbIndexUpdateData pIdxData) {
			TD_DbPINVOKE.OdDbIndex_rebuildFull(swigCPtr, OdDbIndexUpdateData.getCPtr(pIdxData));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A null date reaches native code as a zero pointer. The U variants below call separate
		/// native entry points and form their own setter and getter pair.
		/// </summary>
		public void setLastUpdatedAt(OdDbDate time) {
			TD_DbPINVOKE.OdDbIndex_setLastUpdatedAt(swigCPtr, OdDbDate.getCPtr(time));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public OdDbDate lastUpdatedAt() {
			// The new OdDbDate is created owning (true), so disposing it frees that native value.
			// Each call produces a fresh wrapper.
			OdDbDate __ret = new OdDbDate(TD_DbPINVOKE.OdDbIndex_lastUpdatedAt(swigCPtr), true);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public void setLastUpdatedAtU(OdDbDate time) {
			TD_DbPINVOKE.OdDbIndex_setLastUpdatedAtU(swigCPtr, OdDbDate.getCPtr(time));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public OdDbDate lastUpdatedAtU() {
			OdDbDate __ret = new OdDbDate(TD_DbPINVOKE.OdDbIndex_lastUpdatedAtU(swigCPtr), true);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		/// <summary>
		/// Evaluated natively on every call; nothing is cached on the managed side.
		/// </summary>
		public bool isUptoDate() {
			bool __ret = TD_DbPINVOKE.OdDbIndex_isUptoDate(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		/// <summary>
		/// The native result code is returned as OdResult and must be checked by the caller. Only
		/// pending native errors are thrown.
		/// </summary>
		public override OdResult dwgInFields(OdDbDwgFiler pFiler) {	OdResult __ret = (OdResult)TD_DbPINVOKE.OdDbIndex_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override void dwgOutFields(OdDbDwgFiler pFiler) {	TD_DbPINVOKE.OdDbIndex_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}
		public override OdResult dxfInFields(OdDbDxfFiler pFiler) {	OdResult __ret = (OdResult)TD_DbPINVOKE.OdDbIndex_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override void dxfOutFields(OdDbDxfFiler pFiler) {	TD_DbPINVOKE.OdDbIndex_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}
		/// <summary>
		/// Takes a raw pointer and hides the base static of the same name with new, so lookups
		/// through this type use the index's native entry point.
		/// </summary>
		protected static new string getRealClassName(IntPtr ptr) {	string __ret = TD_DbPINVOKE.OdDbIndex_getRealClassName(ptr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
 

 
		/// <summary>
		/// Declared virtual here rather than override, and forwards to the drawableType inherited
		/// from the base chain.
		/// </summary>
		public virtual OdGiDrawable.DrawableType vb_drawableType() {
			  return drawableType(); 
		}

    }

}
