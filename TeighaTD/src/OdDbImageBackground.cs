/*
 * Exposes a native image background as managed getter and setter pairs for filename,
 * fit-to-screen, aspect ratio, tiling, offsets and scales. Each pair is a single TD_DbPINVOKE call
 * followed by a check that rethrows any pending native error. The constructor keeps the derived
 * pointer and hands the upcast one to OdDbBackground, and Dispose deletes only owned objects. cast
 * and createObject choose ownership by whether a MemoryTransaction is active. The filing and
 * drawing overrides route to this type's own native entry points, so serialization and display use
 * the background's implementation rather than the base one.
 */
namespace Teigha.TD
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Teigha.Core;
	public class OdDbImageBackground : OdDbBackground {
		/// <summary>
		/// Pointer typed as the background class, separate from the upcast pointer that
		/// OdDbBackground receives in the constructor; Dispose zeroes it.
		/// </summary>
		private HandleRef swigCPtr;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdDbImageBackground(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbImageBackground_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdDbImageBackground obj) {
			// Null maps to a zero handle, which native calls see as a null pointer.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		private object locker = new object();

		protected override void Dispose(bool disposing) {
			// Deletion happens at most once: the flag is cleared before delete and the handle
			// zeroed after it, so a repeated call skips straight to base.Dispose, which still runs
			// inside the lock.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TD_DbPINVOKE.delete_OdDbImageBackground(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public static OdDbImageBackground cast(OdRxObject pObj) {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			IntPtr ret = TD_DbPINVOKE.OdDbImageBackground_cast(OdRxObject.getCPtr(pObj));
			OdDbImageBackground __ret = null;

			// An active transaction gets an owning wrapper and the caller gets a non-owning one
			// over the same pointer, so the transaction decides when the native object is
			// released. With no transaction, the caller's wrapper is the owner.
			if(mt != null)
			{
				mt.AddObject((OdDbImageBackground)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImageBackground), ret, true));
				__ret = (OdDbImageBackground)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImageBackground), ret, false);
			}
			else
				__ret = (OdDbImageBackground)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImageBackground), ret, true);

			// The error check runs only after wrapping. On a native failure the wrappers already
			// exist, including, in the transaction case, the owning one already registered, before
			// the exception is thrown.
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public static OdRxClass desc() {
			// Created non-owning, so disposing the returned OdRxClass leaves the native descriptor
			// alone.
			OdRxClass __ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbImageBackground_desc(), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override OdRxClass isA() {	OdRxClass __ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbImageBackground_isA(swigCPtr), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override OdRxObject queryX(OdRxClass protocolClass) {
			// protocolClass goes through getCPtr, so a null class reaches native code as a zero
			// pointer. The result wrapper is non-owning.
			OdRxObject __ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbImageBackground_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public static OdDbImageBackground createObject() {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			IntPtr ret = TD_DbPINVOKE.OdDbImageBackground_createObject();
			OdDbImageBackground __ret = null;

			// Same ownership split as cast: the transaction holds the owning wrapper when present,
			// otherwise the caller does.
			if(mt != null)
			{
				mt.AddObject((OdDbImageBackground)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImageBackground), ret, true));
				__ret = (OdDbImageBackground)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImageBackground), ret, false);
			}
			else
				__ret = (OdDbImageBackground)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImageBackground), ret, true);

			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public void setImageFilename(string filename) {
			// Setters write straight to the native object, with no managed check and no cached
			// copy, so each getter reads back whatever the native side now holds.
			TD_DbPINVOKE.OdDbImageBackground_setImageFilename(swigCPtr, filename);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public string imageFilename() {
			string __ret = TD_DbPINVOKE.OdDbImageBackground_imageFilename(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public void setFitToScreen(bool bFitToScreen) {
			TD_DbPINVOKE.OdDbImageBackground_setFitToScreen(swigCPtr, bFitToScreen);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool fitToScreen() {
			bool __ret = TD_DbPINVOKE.OdDbImageBackground_fitToScreen(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public void setMaintainAspectRatio(bool bMaintainAspectRatio) {
			TD_DbPINVOKE.OdDbImageBackground_setMaintainAspectRatio(swigCPtr, bMaintainAspectRatio);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool maintainAspectRatio() {
			bool __ret = TD_DbPINVOKE.OdDbImageBackground_maintainAspectRatio(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public void setUseTiling(bool bUseTiling) {
			TD_DbPINVOKE.OdDbImageBackground_setUseTiling(swigCPtr, bUseTiling);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool useTiling() {
			bool __ret = TD_DbPINVOKE.OdDbImageBackground_useTiling(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		/// <summary>
		/// Offsets and scales pass through unchanged as doubles. No managed-side range check is
		/// applied to them.
		/// </summary>
		public void setXOffset(double xOffset) {
			TD_DbPINVOKE.OdDbImageBackground_setXOffset(swigCPtr, xOffset);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public double xOffset() {
			double __ret = TD_DbPINVOKE.OdDbImageBackground_xOffset(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public void setYOffset(double yOffset) {
			TD_DbPINVOKE.OdDbImageBackground_setYOffset(swigCPtr, yOffset);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public double yOffset() {
			double __ret = TD_DbPINVOKE.OdDbImageBackground_yOffset(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public void setXScale(double xScale) {
			TD_DbPINVOKE.OdDbImageBackground_setXScale(swigCPtr, xScale);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public double xScale() {
			double __ret = TD_DbPINVOKE.OdDbImageBackground_xScale(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public void setYScale(double yScale) {
			TD_DbPINVOKE.OdDbImageBackground_setYScale(swigCPtr, yScale);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public double yScale() {
			double __ret = TD_DbPINVOKE.OdDbImageBackground_yScale(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		/// <summary>
		/// The native result code is cast to OdResult and returned, so the caller must inspect it.
		/// Only errors left pending natively become exceptions.
		/// </summary>
		public override OdResult dwgInFields(OdDbDwgFiler pFiler) {	OdResult __ret = (OdResult)TD_DbPINVOKE.OdDbImageBackground_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		/// <summary>
		/// The output methods return nothing, so a native failure can surface only through the
		/// pending-exception check.
		/// </summary>
		public override void dwgOutFields(OdDbDwgFiler pFiler) {	TD_DbPINVOKE.OdDbImageBackground_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}
		public override OdResult dxfInFields(OdDbDxfFiler pFiler) {	OdResult __ret = (OdResult)TD_DbPINVOKE.OdDbImageBackground_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override void dxfOutFields(OdDbDxfFiler pFiler) {	TD_DbPINVOKE.OdDbImageBackground_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}
		/// <summary>
		/// The native attribute flag word is returned unchanged as a uint.
		/// </summary>
		public override uint subSetAttributes(OdGiDrawableTraits pTraits) {	uint __ret = TD_DbPINVOKE.OdDbImageBackground_subSetAttributes(swigCPtr, OdGiDrawableTraits.getCPtr(pTraits));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override OdGiDrawable.DrawableType drawableType() {	OdGiDrawable.DrawableType __ret = (OdGiDrawable.DrawableType)TD_DbPINVOKE.OdDbImageBackground_drawableType(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		/// <summary>
		/// Takes a raw pointer rather than a wrapper and hides the base static of the same name
		/// with new, so calls made through this type reach the background's native entry point.
		/// </summary>
		protected static new string getRealClassName(IntPtr ptr) {	string __ret = TD_DbPINVOKE.OdDbImageBackground_getRealClassName(ptr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
 

		/// <summary>
		/// Overrides the base vb_drawableType so it calls this class's drawableType override, which
		/// goes to the background's native entry point.
		/// </summary>
		public override OdGiDrawable.DrawableType vb_drawableType() {
			  return drawableType(); 
		}

    }
}
