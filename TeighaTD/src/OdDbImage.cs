/*
 * Wraps a native image entity behind a managed handle. Each call goes through TD_DbPINVOKE, and
 * any pending native error is rethrown as a managed exception before the method returns. The
 * constructor keeps the pointer as this type and gives the upcast pointer to the base class.
 * Dispose deletes the native object only when this wrapper owns it. cast and createObject decide
 * ownership by whether a MemoryTransaction is active, and the vb_ members forward to the inherited
 * accessors of the same name without the prefix.
 */
namespace Teigha.TD
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using Teigha.Core;

	public class OdDbImage : OdDbEntity {
		/// <summary>
		/// Native pointer typed as this class, kept apart from the upcast pointer stored by the
		/// base; Dispose resets it to a zero handle.
		/// </summary>
		private HandleRef swigCPtr;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public OdDbImage(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbImage_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdDbImage obj) {
			// A null wrapper maps to a zero handle, so a native call receives a null pointer
			// instead of the wrapper throwing a NullReferenceException.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}
		private object locker = new object();

		protected override void Dispose(bool disposing) {
			// The ownership flag is cleared before the native delete and the handle is zeroed
			// afterwards, so a second Dispose finds a zero handle and skips deletion. base.Dispose
			// still runs on every call, inside the same lock.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TD_DbPINVOKE.delete_OdDbImage(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public static OdDbImage cast(OdRxObject pObj) {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			IntPtr ret = TD_DbPINVOKE.OdDbImage_cast(OdRxObject.getCPtr(pObj));
			OdDbImage __ret = null;

			// With an active transaction, two wrappers share the pointer. The owning one goes to
			// the transaction, which then controls the native lifetime, and a non-owning one is
			// returned. Without a transaction, the returned wrapper owns the object itself.
			if(mt != null)
			{
				mt.AddObject((OdDbImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImage), ret, true));
				__ret = (OdDbImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImage), ret, false);
			}
			else
				__ret = (OdDbImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImage), ret, true);

			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public static OdRxClass desc() {
			// Descriptor wrappers are created non-owning (false), so disposing them never deletes
			// the native class descriptor.
			OdRxClass __ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbImage_desc(), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override OdRxClass isA() {	OdRxClass __ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbImage_isA(swigCPtr), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public override OdRxObject queryX(OdRxClass protocolClass) {
			OdRxObject __ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbImage_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		public static OdDbImage createObject() {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			IntPtr ret = TD_DbPINVOKE.OdDbImage_createObject();
			OdDbImage __ret = null;

			if(mt != null)
			{
				mt.AddObject((OdDbImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImage), ret, true));
				__ret = (OdDbImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImage), ret, false);
			}
			else
				__ret = (OdDbImage)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbImage), ret, true);

			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}
		protected static new string getRealClassName(IntPtr ptr) {	string __ret = TD_DbPINVOKE.OdDbImage_getRealClassName(ptr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return 	__ret;
		}

		
        
		public void vb_gripStatus(GripStat status) {
			gripStatus(status);
		}

		

		public Visibility vb_visibility() {
			  return visibility(); 
		}

		public string vb_material() {
			  return material(); 
		}

		public virtual CollisionType vb_collisionType() {
			  return collisionType(); 
		}

		public string vb_linetype() {
			  return linetype(); 
		}

		public LineWeight vb_lineWeight() {
			  return lineWeight(); 
		}

		public virtual OdGiDrawable.DrawableType vb_drawableType() {
			  return drawableType(); 
		}

    }

}
