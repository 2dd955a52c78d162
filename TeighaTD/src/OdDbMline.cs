/*
 * Wraps a native OdDbMline entity so .NET code can create, query, edit, save, draw and explode it
 * through TD_DbPINVOKE. Every member passes the native handle swigCPtr to a matching native
 * function, then rethrows any exception the native side left pending in SWIGPendingException
 * before returning. Native results come back as wrappers built by
 * odrxCreateObjectInternalUniversal, and who owns them depends on MemoryManager's current
 * transaction. With a transaction open, an owning wrapper goes to the transaction and the caller
 * gets a non-owning one; with none open, the caller's wrapper owns the native object. The vb_
 * members forward to the ordinary accessors.
 */
namespace Teigha.TD {
	using System;
	using System.Runtime.InteropServices;

	public class OdDbMline : Teigha.TD.OdDbEntity {
		/// <summary>
		/// Static helper that hides the base getCPtr. A null wrapper maps to a HandleRef holding
		/// IntPtr.Zero, so native calls get a zero pointer instead of a NullReferenceException from
		/// reading obj.swigCPtr.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public new static HandleRef getCPtr(OdDbMline obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// The lock makes concurrent Dispose calls run one at a time. swigCMemOwn is cleared before
		/// delete_OdDbMline runs, and the handle is reset to zero afterwards. A second Dispose
		/// therefore finds a zero handle and skips the delete, so the native object is freed at
		/// most once. Only wrappers created with cMemoryOwn true delete anything. base.Dispose runs
		/// last and sees the ownership flag already false.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock (this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						TD_DbPINVOKE.delete_OdDbMline(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Two wrappers are built over the same native pointer when a transaction is open. The
		/// owning one is handed to tr, and the non-owning one is returned, so the native lifetime
		/// follows the transaction rather than the returned object. With no transaction, the
		/// returned wrapper owns the pointer and disposing it frees the native object.
		/// </summary>
		public static new OdDbMline cast(Teigha.Core.OdRxObject pObj) {
			var tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();      IntPtr ret_ = TD_DbPINVOKE.OdDbMline_cast(Teigha.Core.OdRxObject.getCPtr(pObj));      OdDbMline result = null;      if(tr != null)      {        tr.AddObject((OdDbMline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMline), ret_, true));        result = (OdDbMline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMline), ret_, false);      }      else        result = (OdDbMline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMline), ret_, true);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return result;

		}

		/// <summary>
		/// The class descriptor is wrapped with ownership false, so disposing the returned
		/// OdRxClass never deletes the native descriptor.
		/// </summary>
		public static new Teigha.Core.OdRxClass desc() {
			Teigha.Core.OdRxClass ret_ = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMline_desc(), false);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Same as desc, but the native side answers for this instance's actual class. The result
		/// is wrapped without ownership.
		/// </summary>
		public override Teigha.Core.OdRxClass isA() {
			Teigha.Core.OdRxClass ret_ = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMline_isA(swigCPtr), false);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// The returned protocol object is wrapped as a plain OdRxObject with ownership false,
		/// whatever its native class is.
		/// </summary>
		public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
			Teigha.Core.OdRxObject ret_ = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbMline_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Uses the same transaction-dependent ownership split as cast. Inside a transaction, the
		/// caller's wrapper does not keep the new entity alive on its own.
		/// </summary>
		public static OdDbMline createObject() {
			var tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();      IntPtr ret_ = TD_DbPINVOKE.OdDbMline_createObject();      OdDbMline result = null;      if(tr != null)      {        tr.AddObject((OdDbMline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMline), ret_, true));        result = (OdDbMline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMline), ret_, false);      }      else        result = (OdDbMline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMline), ret_, true);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return result;

		}

		/// <summary>
		/// Only the id's native handle is passed, so a null styleId reaches native code as a zero
		/// pointer through OdDbObjectId.getCPtr.
		/// </summary>
		public void setStyle(OdDbObjectId styleId) {
			TD_DbPINVOKE.OdDbMline_setStyle(swigCPtr, OdDbObjectId.getCPtr(styleId));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// The OdDbObjectId is wrapped with ownership true, so the returned id owns its native
		/// storage and the caller is responsible for disposing it.
		/// </summary>
		public OdDbObjectId style() {
			OdDbObjectId ret_ = new OdDbObjectId(TD_DbPINVOKE.OdDbMline_style(swigCPtr), true);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// The sbyte goes to native code unchanged. Any check of allowed justification values
		/// happens natively, not here.
		/// </summary>
		public void setJustification(sbyte justification) {
			TD_DbPINVOKE.OdDbMline_setJustification(swigCPtr, justification);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		public sbyte justification() {
			sbyte ret_ = TD_DbPINVOKE.OdDbMline_justification(swigCPtr);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// The wrapper does no range or sign check on scale. Zero or negative values reach native
		/// code as given.
		/// </summary>
		public void setScale(double scale) {
			TD_DbPINVOKE.OdDbMline_setScale(swigCPtr, scale);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		public double scale() {
			double ret_ = TD_DbPINVOKE.OdDbMline_scale(swigCPtr);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// The returned vector wrapper owns its native copy, independent of this entity's lifetime.
		/// </summary>
		public Teigha.Core.OdGeVector3d normal() {
			Teigha.Core.OdGeVector3d ret_ = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbMline_normal(swigCPtr), true);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Passes the vector by handle. A null normal becomes a zero pointer.
		/// </summary>
		public void setNormal(Teigha.Core.OdGeVector3d normal) {
			TD_DbPINVOKE.OdDbMline_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(normal));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// Adds newVertex at the end of the vertex list, which numVertices then reports one larger.
		/// </summary>
		public void appendSeg(Teigha.Core.OdGePoint3d newVertex) {
			TD_DbPINVOKE.OdDbMline_appendSeg(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(newVertex));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// Returns nothing, so anything the native side reports about the removed vertex reaches
		/// the caller only through the lastVertex object passed in.
		/// </summary>
		public void removeLastSeg(Teigha.Core.OdGePoint3d lastVertex) {
			TD_DbPINVOKE.OdDbMline_removeLastSeg(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(lastVertex));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// vertexIndex is not bounds-checked in the wrapper. An out-of-range index is handled, or
		/// surfaced as a pending exception, by native code.
		/// </summary>
		public void moveVertexAt(int vertexIndex, Teigha.Core.OdGePoint3d newPosition) {
			TD_DbPINVOKE.OdDbMline_moveVertexAt(swigCPtr, vertexIndex, Teigha.Core.OdGePoint3d.getCPtr(newPosition));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		public void setClosedMline(bool closedMline) {
			TD_DbPINVOKE.OdDbMline_setClosedMline(swigCPtr, closedMline);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		public bool closedMline() {
			bool ret_ = TD_DbPINVOKE.OdDbMline_closedMline(swigCPtr);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		public void setSupressStartCaps(bool supressIt) {
			TD_DbPINVOKE.OdDbMline_setSupressStartCaps(swigCPtr, supressIt);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		public bool supressStartCaps() {
			bool ret_ = TD_DbPINVOKE.OdDbMline_supressStartCaps(swigCPtr);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		public void setSupressEndCaps(bool supressIt) {
			TD_DbPINVOKE.OdDbMline_setSupressEndCaps(swigCPtr, supressIt);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		public bool supressEndCaps() {
			bool ret_ = TD_DbPINVOKE.OdDbMline_supressEndCaps(swigCPtr);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Gives the valid upper bound for the index-based members that follow; valid indices run
		/// from 0 to numVertices() minus 1.
		/// </summary>
		public int numVertices() {
			int ret_ = TD_DbPINVOKE.OdDbMline_numVertices(swigCPtr);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// The index is passed unchecked. The returned point wrapper owns its native copy.
		/// </summary>
		public Teigha.Core.OdGePoint3d vertexAt(int vertexIndex) {
			Teigha.Core.OdGePoint3d ret_ = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbMline_vertexAt(swigCPtr, vertexIndex), true);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Same index handling and ownership as vertexAt, returning a vector for the given vertex.
		/// </summary>
		public Teigha.Core.OdGeVector3d axisAt(int vertexIndex) {
			Teigha.Core.OdGeVector3d ret_ = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbMline_axisAt(swigCPtr, vertexIndex), true);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Same index handling and ownership as vertexAt and axisAt.
		/// </summary>
		public Teigha.Core.OdGeVector3d miterAt(int vertexIndex) {
			Teigha.Core.OdGeVector3d ret_ = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbMline_miterAt(swigCPtr, vertexIndex), true);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Returns void, so the caller supplies params_ and reads any per-vertex data from that
		/// array after the call.
		/// </summary>
		public void getParametersAt(int index, OdMLSegmentArray params_) {
			TD_DbPINVOKE.OdDbMline_getParametersAt(swigCPtr, index, OdMLSegmentArray.getCPtr(params_));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// Sends the caller's array for vertexIndex to native code by handle. The wrapper neither
		/// copies nor validates it.
		/// </summary>
		public void setParametersAt(int vertexIndex, OdMLSegmentArray params_) {
			TD_DbPINVOKE.OdDbMline_setParametersAt(swigCPtr, vertexIndex, OdMLSegmentArray.getCPtr(params_));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// Returns the native int result for pt directly, with no conversion or range mapping.
		/// </summary>
		public int element(Teigha.Core.OdGePoint3d pt) {
			int ret_ = TD_DbPINVOKE.OdDbMline_element(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Each getClosestPointTo overload calls its own native entry point (__SWIG_0 to __SWIG_3).
		/// Overloads without bExcludeCaps or norm use whatever default the native overload applies.
		/// The answer is written into ptOut, and the int status is cast to OdResult. Because these
		/// are declared new, calls made through an OdDbEntity-typed reference reach the base
		/// methods, not these.
		/// </summary>
		public new Teigha.Core.OdResult getClosestPointTo(Teigha.Core.OdGePoint3d pt, Teigha.Core.OdGePoint3d ptOut, bool bExtend, bool bExcludeCaps) {
			int ret_ = TD_DbPINVOKE.OdDbMline_getClosestPointTo__SWIG_0(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt), Teigha.Core.OdGePoint3d.getCPtr(ptOut), bExtend, bExcludeCaps);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		public new Teigha.Core.OdResult getClosestPointTo(Teigha.Core.OdGePoint3d pt, Teigha.Core.OdGePoint3d ptOut, bool bExtend) {
			int ret_ = TD_DbPINVOKE.OdDbMline_getClosestPointTo__SWIG_1(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt), Teigha.Core.OdGePoint3d.getCPtr(ptOut), bExtend);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		/// <summary>
		/// Adds a normal vector to the search. norm is passed by handle like the points.
		/// </summary>
		public new Teigha.Core.OdResult getClosestPointTo(Teigha.Core.OdGePoint3d pt, Teigha.Core.OdGeVector3d norm, Teigha.Core.OdGePoint3d ptOut, bool bExtend, bool bExcludeCaps) {
			int ret_ = TD_DbPINVOKE.OdDbMline_getClosestPointTo__SWIG_2(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt), Teigha.Core.OdGeVector3d.getCPtr(norm), Teigha.Core.OdGePoint3d.getCPtr(ptOut), bExtend, bExcludeCaps);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		public new Teigha.Core.OdResult getClosestPointTo(Teigha.Core.OdGePoint3d pt, Teigha.Core.OdGeVector3d norm, Teigha.Core.OdGePoint3d ptOut, bool bExtend) {
			int ret_ = TD_DbPINVOKE.OdDbMline_getClosestPointTo__SWIG_3(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt), Teigha.Core.OdGeVector3d.getCPtr(norm), Teigha.Core.OdGePoint3d.getCPtr(ptOut), bExtend);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		public void getPlane(Teigha.Core.OdGePlane plane) {
			TD_DbPINVOKE.OdDbMline_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// Reads this entity's fields from the DWG filer and maps the native int status to
		/// OdResult. dwgOutFields is its write counterpart.
		/// </summary>
		public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
			int ret_ = TD_DbPINVOKE.OdDbMline_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		public override void dwgOutFields(OdDbDwgFiler pFiler) {
			TD_DbPINVOKE.OdDbMline_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// DXF read counterpart of dwgInFields. The status is cast to OdResult the same way.
		/// </summary>
		public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
			int ret_ = TD_DbPINVOKE.OdDbMline_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		public override void dxfOutFields(OdDbDxfFiler pFiler) {
			TD_DbPINVOKE.OdDbMline_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// Declared new virtual, not override. Code that holds this object as an OdDbEntity calls
		/// the base subTransformBy, not this one.
		/// </summary>
		public new virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
			int ret_ = TD_DbPINVOKE.OdDbMline_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
			bool ret_ = TD_DbPINVOKE.OdDbMline_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret_;

		}

		/// <summary>
		/// Also hides rather than overrides, unlike explodeGeometry below, which is a true override
		/// and is reached through base-typed references.
		/// </summary>
		public new virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
			int ret_ = TD_DbPINVOKE.OdDbMline_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		public override Teigha.Core.OdResult explodeGeometry(Teigha.Core.OdRxObjectPtrArray entitySet) {
			int ret_ = TD_DbPINVOKE.OdDbMline_explodeGeometry(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		public override void subClose() {
			TD_DbPINVOKE.OdDbMline_subClose(swigCPtr);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		public override Teigha.Core.OdResult subGetClassID(global::System.IntPtr pClsid) {
			int ret_ = TD_DbPINVOKE.OdDbMline_subGetClassID(swigCPtr, pClsid);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		/// <summary>
		/// cPtr starts as pCopy's handle or zero, and pCopy_ref keeps that starting value. The
		/// finally block runs even when a pending exception is thrown. If native code zeroed cPtr,
		/// pCopy becomes null. If it returned a new non-zero pointer, pCopy is rewrapped using the
		/// same transaction ownership split as createObject. If the pointer is unchanged, pCopy
		/// keeps its old wrapper. For example, passing pCopy null and getting back a fresh pointer
		/// yields a new OdDbEntity wrapper.
		/// </summary>
		public new virtual Teigha.Core.OdResult subGetTransformedCopy(Teigha.Core.OdGeMatrix3d mat, ref OdDbEntity pCopy) {
			IntPtr cPtr = (pCopy == null) ? global::System.IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle; System.IntPtr pCopy_ref = cPtr;      try      {
			int ret_ = TD_DbPINVOKE.OdDbMline_subGetTransformedCopy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(mat), ref cPtr);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_; } finally {      if(cPtr == System.IntPtr.Zero)	pCopy = null;      if (cPtr != System.IntPtr.Zero && cPtr != pCopy_ref) {        var trPCopy = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();        if(trPCopy != null)          trPCopy.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cPtr, true));	pCopy = Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), cPtr, trPCopy == null); }      }

		}

		/// <summary>
		/// pDb is passed by handle. doSubents goes to native code unchanged.
		/// </summary>
		public override void subSetDatabaseDefaults(OdDbDatabase pDb, bool doSubents) {
			TD_DbPINVOKE.OdDbMline_subSetDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb), doSubents);      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();

		}

		/// <summary>
		/// The SubentType enum is passed as its int value, and gsMark is passed as a raw
		/// pointer-sized value. Results are written into the caller's subentPaths and
		/// pEntAndInsertStack arrays.
		/// </summary>
		public new virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, global::System.IntPtr gsMark, Teigha.Core.OdGePoint3d arg2, Teigha.Core.OdGeMatrix3d arg3, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
			int ret_ = TD_DbPINVOKE.OdDbMline_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(arg2), Teigha.Core.OdGeMatrix3d.getCPtr(arg3), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		/// <summary>
		/// Reverse lookup of subGetSubentPathsAtGsMarker: markers for subPath are appended to or
		/// written into gsMarkers, and only a status is returned.
		/// </summary>
		public new virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
			int ret_ = TD_DbPINVOKE.OdDbMline_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return (Teigha.Core.OdResult)ret_;

		}

		/// <summary>
		/// Static, and takes a raw native pointer rather than a wrapper, so it can report a native
		/// object's class name before any wrapper exists.
		/// </summary>
		protected static string getRealClassName(IntPtr ptr) {
		 string ret = TD_DbPINVOKE.OdDbMline_getRealClassName(ptr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret;
        }

		/// <summary>
		/// vb_style, vb_justification and the other vb_ members simply return the matching
		/// accessor. The ones naming members not defined here reach the inherited implementations.
		/// </summary>
		public OdDbObjectId vb_style() {
			return			 style();
		}

		public void vb_gripStatus(Teigha.Core.GripStat status) {
			 gripStatus(status);
		}

		public Visibility vb_visibility() {
			return			 visibility();
		}

		public sbyte vb_justification() {
			return			 justification();
		}

		public string vb_material() {
			return			 material();
		}

		/// <summary>
		/// new virtual hides any base vb_collisionType. Callers typed as the base type will not
		/// reach this one.
		/// </summary>
		public new virtual CollisionType vb_collisionType() {
			return			 collisionType();
		}

		public string vb_linetype() {
			return			 linetype();
		}

		public Teigha.Core.LineWeight vb_lineWeight() {
			return			 lineWeight();
		}

		/// <summary>
		/// Same hiding as vb_collisionType, here for drawableType.
		/// </summary>
		public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
			return			 drawableType();
		}



		/// <summary>
		/// The base receives the pointer after OdDbMline_SWIGUpcast, so the base wrapper addresses
		/// the entity part. This class keeps the original cPtr for its own native calls. Both
		/// wrappers share the cMemoryOwn flag given here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbMline(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMline_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

		/// <summary>
		/// The OdDbMline-typed native handle used by every call in this class. It is reset to zero
		/// by Dispose, after which calls pass a zero pointer.
		/// </summary>
		private HandleRef swigCPtr;
		private object locker = new object();
	}
}
