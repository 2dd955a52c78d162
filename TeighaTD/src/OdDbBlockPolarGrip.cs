/*
 * Exposes a native polar grip object to managed code. Each method calls the matching TD_DbPINVOKE
 * entry with the native pointer held in swigCPtr, then rethrows any exception the native side left
 * pending. Instances come from the wrapping constructor, cast or createObject, and those two
 * factories decide ownership by whether a MemoryTransaction is current. Dispose deletes the native
 * object only while this wrapper owns it. The vb_ members add no behaviour of their own.
 */
namespace Teigha.TD {
					using System;
					using System.Runtime.InteropServices;

					public class OdDbBlockPolarGrip : OdDbBlockGrip {
						/// <summary>
						/// Holds this class's own native pointer and hides the base field, which
						/// receives the upcast pointer instead, so calls specific to this class
						/// must use this handle.
						/// </summary>
						internal new HandleRef swigCPtr;
						private Object locker = new Object();

						/// <summary>
						/// The base constructor gets the pointer converted by SWIGUpcast while
						/// swigCPtr keeps the unconverted one; cMemoryOwn decides whether Dispose
						/// later deletes the native object.
						/// </summary>
						[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
						public OdDbBlockPolarGrip(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockPolarGrip_SWIGUpcast(cPtr), cMemoryOwn) {
						  swigCPtr = new HandleRef(this, cPtr);
						}

						[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
						public static HandleRef getCPtr(OdDbBlockPolarGrip obj) {
						  // A null wrapper maps to a zero handle, so the native side receives a
						  // null pointer rather than this line throwing.
						  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
						}

						protected override void Dispose(bool disposing) {
						  // Ownership is cleared before the native delete and the handle is zeroed
						  // afterwards, so a second Dispose finds Handle zero and deletes nothing.
						  // base.Dispose runs on every call, even when the handle was already
						  // zero.
						  lock(this) {
							if(swigCPtr.Handle != IntPtr.Zero) {
							  if(swigCMemOwn) {
								swigCMemOwn = false;
								TD_DbPINVOKE.delete_OdDbBlockPolarGrip(swigCPtr);
							  }
							  swigCPtr = new HandleRef(null, IntPtr.Zero);
							}
							base.Dispose(disposing);
						  }
						}

						public static new OdDbBlockPolarGrip cast(Teigha.Core.OdRxObject pObj) {
							Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
							IntPtr cPtr = TD_DbPINVOKE.OdDbBlockPolarGrip_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
							OdDbBlockPolarGrip ret = null;
							// With a current transaction, an owning wrapper is handed to the
							// transaction and the caller receives a non-owning wrapper over the
							// same pointer, so disposing the returned object skips the native
							// delete. Without a transaction, the returned wrapper owns the object.
							if (mt != null) {
								mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarGrip), cPtr, true));
								ret = (OdDbBlockPolarGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarGrip), cPtr, false);
							}
							else
								ret = (OdDbBlockPolarGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarGrip), cPtr, true);
							// Checked only after the native call, so an exception raised natively
							// surfaces here instead of being lost.
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// The descriptor is wrapped without ownership, so disposing the result
						/// never deletes the native class descriptor; isA and queryX wrap their
						/// results the same way.
						/// </summary>
						public static new Teigha.Core.OdRxClass desc() {
							Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockPolarGrip_desc(), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override Teigha.Core.OdRxClass isA() {
							Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockPolarGrip_isA(swigCPtr), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
							Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockPolarGrip_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public static OdDbBlockPolarGrip createObject() {
              Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
              IntPtr cPtr = TD_DbPINVOKE.OdDbBlockPolarGrip_createObject();
							OdDbBlockPolarGrip ret = null;
							if (mt != null) {
								mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarGrip), cPtr, true));
								ret = (OdDbBlockPolarGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarGrip), cPtr, false);
							}
							else
								ret = (OdDbBlockPolarGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarGrip), cPtr, true);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// Returns the native status as OdResult; the filer crosses as its native
						/// handle, or null when pFiler is null.
						/// </summary>
						public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
							Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockPolarGrip_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override void dxfOutFields(OdDbDxfFiler pFiler) {
							TD_DbPINVOKE.OdDbBlockPolarGrip_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						protected static new string getRealClassName(System.IntPtr ptr) {
							string ret = TD_DbPINVOKE.OdDbBlockPolarGrip_getRealClassName(ptr);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}
						/// <summary>
						/// Each vb_ member returns the result of the matching accessor unchanged.
						/// </summary>
						public virtual string vb_name() { return name();}
						public Teigha.Core.OdGePoint3d vb_location() { return location();}
						public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression();}
						public UInt32 vb_nodeId() { return nodeId();}
						public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType();}
					}
				}
