/*
 * Exposes a native polar stretch action to managed code. The class has no properties of its own
 * here; it adds type identity, creation and DWG and DXF field reading and writing to the inherited
 * action members. Each native call goes through TD_DbPINVOKE with swigCPtr, followed by a check
 * that rethrows a pending native exception. Whether a wrapper owns the native object is fixed when
 * it is constructed, and only an owning wrapper deletes it in Dispose.
 */
namespace Teigha.TD {
					using System;
					using System.Runtime.InteropServices;

					public class OdDbBlockPolarStretchAction : OdDbBlockAction {
						/// <summary>
						/// This class's own native pointer; it hides the base field, which holds
						/// the upcast form.
						/// </summary>
						internal new HandleRef swigCPtr;
						private Object locker = new Object();

						/// <summary>
						/// The base constructor gets the upcast pointer while this class keeps the
						/// original; cMemoryOwn sets delete responsibility.
						/// </summary>
						[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
						public OdDbBlockPolarStretchAction(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockPolarStretchAction_SWIGUpcast(cPtr), cMemoryOwn) {
						  swigCPtr = new HandleRef(this, cPtr);
						}

						[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
						public static HandleRef getCPtr(OdDbBlockPolarStretchAction obj) {
						  // A null wrapper yields a zero handle instead of an exception.
						  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
						}

						protected override void Dispose(bool disposing) {
						  // The first Dispose on an owning wrapper deletes the native object and
						  // clears ownership; later calls find a zero handle and only reach
						  // base.Dispose.
						  lock(this) {
							if(swigCPtr.Handle != IntPtr.Zero) {
							  if(swigCMemOwn) {
								swigCMemOwn = false;
								TD_DbPINVOKE.delete_OdDbBlockPolarStretchAction(swigCPtr);
							  }
							  swigCPtr = new HandleRef(null, IntPtr.Zero);
							}
							base.Dispose(disposing);
						  }
						}

						public static new OdDbBlockPolarStretchAction cast(Teigha.Core.OdRxObject pObj) {
							Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
							IntPtr cPtr = TD_DbPINVOKE.OdDbBlockPolarStretchAction_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
							OdDbBlockPolarStretchAction ret = null;
							// When a transaction is current, the transaction holds the owning
							// wrapper and the caller gets a non-owning view over the same pointer.
							// With no transaction, the returned wrapper is the owner.
							if (mt != null) {
								mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarStretchAction), cPtr, true));
								ret = (OdDbBlockPolarStretchAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarStretchAction), cPtr, false);
							}
							else
								ret = (OdDbBlockPolarStretchAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarStretchAction), cPtr, true);
							// Raises any native exception recorded during the call before the
							// result is used.
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// The descriptor wrapper does not own native memory; isA and queryX wrap
						/// their results the same way.
						/// </summary>
						public static new Teigha.Core.OdRxClass desc() {
							Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockPolarStretchAction_desc(), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override Teigha.Core.OdRxClass isA() {
							Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockPolarStretchAction_isA(swigCPtr), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
							Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockPolarStretchAction_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// Allocates a new native action and applies the same transaction-dependent
						/// ownership as cast.
						/// </summary>
						public static OdDbBlockPolarStretchAction createObject() {
              Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
              IntPtr cPtr = TD_DbPINVOKE.OdDbBlockPolarStretchAction_createObject();
							OdDbBlockPolarStretchAction ret = null;
							if (mt != null) {
								mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarStretchAction), cPtr, true));
								ret = (OdDbBlockPolarStretchAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarStretchAction), cPtr, false);
							}
							else
								ret = (OdDbBlockPolarStretchAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarStretchAction), cPtr, true);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// The read methods return the native status as OdResult, and the write
						/// methods return nothing.
						/// </summary>
						public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
							Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockPolarStretchAction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override void dwgOutFields(OdDbDwgFiler pFiler) {
							TD_DbPINVOKE.OdDbBlockPolarStretchAction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
							Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockPolarStretchAction_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override void dxfOutFields(OdDbDxfFiler pFiler) {
							TD_DbPINVOKE.OdDbBlockPolarStretchAction_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						/// <summary>
						/// Works on a raw pointer, so the real class name is available before any
						/// wrapper is built.
						/// </summary>
						protected static new string getRealClassName(System.IntPtr ptr) {
							string ret = TD_DbPINVOKE.OdDbBlockPolarStretchAction_getRealClassName(ptr);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}
						/// <summary>
						/// The vb_ members return the matching accessor's result unchanged.
						/// </summary>
						public virtual string vb_name() { return name();}
						public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression();}
						public UInt32 vb_nodeId() { return nodeId();}
						public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType();}
					}
				}
