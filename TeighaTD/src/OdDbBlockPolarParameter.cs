/*
 * Exposes a native polar parameter to managed code. It adds name and description strings for an
 * angle and a distance, an offset value, stretching by a matrix, and DWG and DXF field reading and
 * writing. Every call passes swigCPtr to a TD_DbPINVOKE entry and then rethrows a pending native
 * exception. The native object is created or obtained through createObject or cast, which pick
 * ownership by whether a MemoryTransaction is current, and it is deleted by Dispose only while
 * this wrapper owns it.
 */
namespace Teigha.TD {
					using System;
					using System.Runtime.InteropServices;

					public class OdDbBlockPolarParameter : OdDbBlock2PtParameter {
						/// <summary>
						/// Keeps the unconverted native pointer for this class; the base class
						/// stores its own upcast copy, and the two point at the same object.
						/// </summary>
						internal new HandleRef swigCPtr;
						private Object locker = new Object();

						/// <summary>
						/// cMemoryOwn true makes this wrapper responsible for deleting the native
						/// object in Dispose.
						/// </summary>
						[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
						public OdDbBlockPolarParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockPolarParameter_SWIGUpcast(cPtr), cMemoryOwn) {
						  swigCPtr = new HandleRef(this, cPtr);
						}

						[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
						public static HandleRef getCPtr(OdDbBlockPolarParameter obj) {
						  // A null argument becomes a zero handle, which native calls see as a
						  // null pointer.
						  return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
						}

						protected override void Dispose(bool disposing) {
						  // Locking the instance serialises concurrent Dispose calls. Clearing
						  // swigCMemOwn first keeps the delete to one run, and the zeroed handle
						  // makes any repeat skip straight to base.Dispose.
						  lock(this) {
							if(swigCPtr.Handle != IntPtr.Zero) {
							  if(swigCMemOwn) {
								swigCMemOwn = false;
								TD_DbPINVOKE.delete_OdDbBlockPolarParameter(swigCPtr);
							  }
							  swigCPtr = new HandleRef(null, IntPtr.Zero);
							}
							base.Dispose(disposing);
						  }
						}

						public static new OdDbBlockPolarParameter cast(Teigha.Core.OdRxObject pObj) {
							Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
							IntPtr cPtr = TD_DbPINVOKE.OdDbBlockPolarParameter_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
							OdDbBlockPolarParameter ret = null;
							// When a transaction exists, two wrappers share cPtr: the owning one
							// is registered with the transaction and the non-owning one is
							// returned, so the caller's Dispose leaves the native object alone.
							// Otherwise the single returned wrapper owns it.
							if (mt != null) {
								mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarParameter), cPtr, true));
								ret = (OdDbBlockPolarParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarParameter), cPtr, false);
							}
							else
								ret = (OdDbBlockPolarParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarParameter), cPtr, true);
							// A native failure is only recorded during the call; this check turns
							// it into a managed exception before the possibly unusable result is
							// returned.
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// Returns a non-owning wrapper for the class descriptor, so disposing it
						/// does not free native memory.
						/// </summary>
						public static new Teigha.Core.OdRxClass desc() {
							Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockPolarParameter_desc(), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override Teigha.Core.OdRxClass isA() {
							Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockPolarParameter_isA(swigCPtr), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// The protocol class crosses as its native handle, and the result is
						/// wrapped without ownership.
						/// </summary>
						public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
							Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockPolarParameter_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// Creates a new native object and applies the same transaction-based
						/// ownership split as cast.
						/// </summary>
						public static OdDbBlockPolarParameter createObject() {
              Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
              IntPtr cPtr = TD_DbPINVOKE.OdDbBlockPolarParameter_createObject();
							OdDbBlockPolarParameter ret = null;
							if (mt != null) {
								mt.AddObject((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarParameter), cPtr, true));
								ret = (OdDbBlockPolarParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarParameter), cPtr, false);
							}
							else
								ret = (OdDbBlockPolarParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockPolarParameter), cPtr, true);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// Reading returns a status code while writing returns nothing, so only the
						/// read methods report native failure as OdResult rather than as an
						/// exception.
						/// </summary>
						public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
							Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockPolarParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override void dwgOutFields(OdDbDwgFiler pFiler) {
							TD_DbPINVOKE.OdDbBlockPolarParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
							Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbBlockPolarParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public override void dxfOutFields(OdDbDxfFiler pFiler) {
							TD_DbPINVOKE.OdDbBlockPolarParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						/// <summary>
						/// The string getters return whatever text the native object holds.
						/// </summary>
						public string angleDescription() {
							string ret = TD_DbPINVOKE.OdDbBlockPolarParameter_angleDescription(swigCPtr);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public string angleName() {
							string ret = TD_DbPINVOKE.OdDbBlockPolarParameter_angleName(swigCPtr);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public string distanceDescription() {
							string ret = TD_DbPINVOKE.OdDbBlockPolarParameter_distanceDescription(swigCPtr);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						public string distanceName() {
							string ret = TD_DbPINVOKE.OdDbBlockPolarParameter_distanceName(swigCPtr);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// Reads the offset from the native object; setOffset writes it, and
						/// vb_offset forwards here.
						/// </summary>
						public double offset() {
							double ret = TD_DbPINVOKE.OdDbBlockPolarParameter_offset(swigCPtr);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}

						/// <summary>
						/// The string setters send arg0 to the native object.
						/// </summary>
						public void setAngleDescription(string arg0) {
							TD_DbPINVOKE.OdDbBlockPolarParameter_setAngleDescription(swigCPtr, arg0);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						public void setAngleName(string arg0) {
							TD_DbPINVOKE.OdDbBlockPolarParameter_setAngleName(swigCPtr, arg0);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						public void setDistanceDescription(string arg0) {
							TD_DbPINVOKE.OdDbBlockPolarParameter_setDistanceDescription(swigCPtr, arg0);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						public void setDistanceName(string arg0) {
							TD_DbPINVOKE.OdDbBlockPolarParameter_setDistanceName(swigCPtr, arg0);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						public void setOffset(double arg0) {
							TD_DbPINVOKE.OdDbBlockPolarParameter_setOffset(swigCPtr, arg0);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						/// <summary>
						/// Only the matrix's native handle is passed, so the transform is applied
						/// natively to this parameter.
						/// </summary>
						public override void stretch(Teigha.Core.OdGeMatrix3d m) {
							TD_DbPINVOKE.OdDbBlockPolarParameter_stretch(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(m));
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
						}

						/// <summary>
						/// Static and pointer-based, it reports the class name for any raw native
						/// pointer without needing a wrapper instance.
						/// </summary>
						protected static new string getRealClassName(System.IntPtr ptr) {
							string ret = TD_DbPINVOKE.OdDbBlockPolarParameter_getRealClassName(ptr);
							if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
							return ret;
						}
						/// <summary>
						/// The vb_ members forward to the matching accessors and add no logic.
						/// </summary>
						public virtual string vb_name() { return name();}
						public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression();}
						public UInt32 vb_nodeId() { return nodeId();}
						public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType();}
						public double vb_offset() { return offset();}
					}
				}
