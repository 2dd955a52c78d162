/*
 * Exposes a native section-symbol object as a managed class. Each method passes the stored native
 * handle to a matching TD_DbPINVOKE entry point, then throws any exception the native side left
 * pending before it returns. Instances come from createObject or cast. When a MemoryTransaction is
 * current, the transaction owns the native object and the returned instance does not. Section
 * points, bulges, identifier names and offsets are addressed by an integer index, and most
 * mutators report failure through an OdResult status code rather than an exception.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {
	using OdRxObject = Teigha.Core.OdRxObject;
	using OdError = Teigha.Core.OdError;
	using OdInt8 = System.SByte;
	using OdUInt8 = System.Byte;
	using OdInt16 = System.Int16;
	using OdUInt16 = System.UInt16;
	using OdInt32 = System.Int32;
	using OdUInt32 = System.UInt32;
	using OdInt64 = System.Int64;
	using OdUInt64 = System.UInt64;
	using OdLongPtr = System.IntPtr;
	using OdULongPtr = System.UIntPtr;
	using OdChar = System.Byte;
	using OdUInt8Array = System.Collections.Generic.List<byte>;
	using OdInt16Array = System.Collections.Generic.List<short>;
	using OdUInt16Array = System.Collections.Generic.List<ushort>;
	using OdInt32Array = System.Collections.Generic.List<int>;
	using OdUInt32Array = System.Collections.Generic.List<uint>;
	using OdInt64Array = System.Collections.Generic.List<long>;
	using OdUInt64Array = System.Collections.Generic.List<ulong>;
	using System.ComponentModel;

	/// <summary>
	/// Inherits view-symbol behaviour; every member here acts on the one native object referenced
	/// by swigCPtr.
	/// </summary>
	public class OdDbSectionSymbol : OdDbViewSymbol {
		/// <summary>
		/// Handle typed for this class's own native calls; the base class keeps a separately upcast
		/// pointer. It is reset to IntPtr.Zero on Dispose, so later calls pass a null native
		/// pointer.
		/// </summary>
		private HandleRef swigCPtr;
		private object locker = new object();

		[EditorBrowsable(EditorBrowsableState.Never)]
		public OdDbSectionSymbol(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSectionSymbol_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static HandleRef getCPtr(OdDbSectionSymbol obj) {
			// A null wrapper maps to a zero handle, so native calls receive a null pointer instead
			// of the managed side throwing NullReferenceException.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			// Locks on the instance so concurrent Dispose calls cannot both see a nonzero handle
			// and delete twice.
			lock(this) {
				if(swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						// Ownership is cleared before the delete call, so a repeated Dispose skips
						// deletion even if it reaches this point again.
						swigCMemOwn = false;
					  TD_DbPINVOKE.delete_OdDbSectionSymbol(swigCPtr);
					}
					// The handle is zeroed whether or not this instance owned the object, so a
					// non-owning wrapper also stops pointing at native memory after disposal.
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				// Runs inside the lock so the base releases its own upcast handle as part of the
				// same disposal.
				base.Dispose(disposing);
			}
		}

		public static OdDbSectionSymbol cast(OdRxObject pObj)  {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			// A null pObj reaches native code as a zero pointer through OdRxObject.getCPtr.
			IntPtr _ret = TD_DbPINVOKE.OdDbSectionSymbol_cast(OdRxObject.getCPtr(pObj));
			OdDbSectionSymbol res = null;
			if(mt != null) {
				// Inside a transaction two wrappers share one native pointer. The owning one is
				// registered with the transaction, and a non-owning one is returned. Disposing the
				// returned object therefore leaves the native object alive until the transaction
				// releases it.
				mt.AddObject(res = (OdDbSectionSymbol)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSymbol), _ret, true));
				res = (OdDbSectionSymbol)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSymbol), _ret, false);
			} else {
				// Without a transaction the returned wrapper owns the native object and deletes it
				// on Dispose.
				res = (OdDbSectionSymbol)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSymbol), _ret, true);
			}
			// The pending-exception check runs after wrapping. A failed native call may already
			// have produced a wrapper, which stays registered with the transaction.
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return res;
		}

		public static OdRxClass desc() {
			// The class descriptor is wrapped without ownership, so disposing the result never
			// deletes it.
			OdRxClass _ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSectionSymbol_desc(), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return _ret;
		}

		public override OdRxClass isA()  {
			OdRxClass _ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSectionSymbol_isA(swigCPtr), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return _ret;
		}

		public override OdRxObject queryX(OdRxClass protocolClass) {
			// Wrapped as non-owning, so disposing the returned protocol object leaves the native
			// object untouched.
			OdRxObject _ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSectionSymbol_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return _ret;
		}

		/// <summary>
		/// Hides the inherited createObject so the result is typed as this class. Ownership follows
		/// the same transaction rule as cast.
		/// </summary>
		new public static OdDbSectionSymbol createObject()  {
			MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
			IntPtr _ret = TD_DbPINVOKE.OdDbSectionSymbol_createObject();
			OdDbSectionSymbol res = null;
			if(mt != null) {
				mt.AddObject(res = (OdDbSectionSymbol)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSymbol), _ret, true));
				res = (OdDbSectionSymbol)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSymbol), _ret, false);
			} else {
				res = (OdDbSectionSymbol)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionSymbol), _ret, true);
			}
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return res;
		}

		public int sectionPointsCount()  {
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_sectionPointsCount(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return _ret;
		}

		public OdResult getSectionPointAt(int idx, OdGePoint3d pt)  {
			// The caller supplies an allocated point that native code fills through its handle;
			// check the returned status before reading it.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_getSectionPointAt(swigCPtr, idx, OdGePoint3d.getCPtr(pt));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult getBulgeAt(int idx, out double bulge)  {
			// bulge is written by native code through the out parameter; the status code tells
			// whether the index was accepted.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_getBulgeAt(swigCPtr, idx, out bulge);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult getIdentifierAt(int idx, ref string sName)  {
			// Copies sName into unmanaged UTF-16 memory so native code can receive it by
			// reference.
			IntPtr temp4 = Marshal.StringToCoTaskMemUni(sName);
			IntPtr orig_sName = temp4;
			try {
				int _ret = TD_DbPINVOKE.OdDbSectionSymbol_getIdentifierAt(swigCPtr, idx, ref temp4);
				if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
				return (OdResult)_ret;
			} finally {
				// Native code signals a new value by replacing the pointer. If it leaves the
				// pointer unchanged, sName keeps the value the caller passed in.
				if (temp4 != orig_sName)
				{
					sName = Marshal.PtrToStringUni(temp4);
				}
				// Frees the original buffer in finally, so it is released even when a pending
				// native exception is thrown.
				Marshal.FreeCoTaskMem(orig_sName);
			}
		}

		public OdResult getIdentifierOffsetAt(int idx, OdGeVector3d offset)  {
			// offset must be an existing vector; native code writes the identifier offset into it.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_getIdentifierOffsetAt(swigCPtr, idx, OdGeVector3d.getCPtr(offset));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public bool isViewDirectionLeft()  {
			bool _ret = TD_DbPINVOKE.OdDbSectionSymbol_isViewDirectionLeft(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return _ret;
		}

		public void setViewDirectionLeft(bool bLeft)  {
			// Direction is a single flag stored natively; isViewDirectionLeft reads it back.
			TD_DbPINVOKE.OdDbSectionSymbol_setViewDirectionLeft(swigCPtr, bLeft);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool isHalfSection()  {
			bool _ret = TD_DbPINVOKE.OdDbSectionSymbol_isHalfSection(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return _ret;
		}

		public void setIsHalfSection(bool bHalf)  {
			TD_DbPINVOKE.OdDbSectionSymbol_setIsHalfSection(swigCPtr, bHalf);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public OdResult addSectionPoint(OdGePoint3d pt, double bulge)  {
			// Appends a point with an explicit bulge for the segment.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_addSectionPoint__SWIG_0(swigCPtr, OdGePoint3d.getCPtr(pt), bulge);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult addSectionPoint(OdGePoint3d pt)  {
			// Omits the bulge, leaving its value to the native overload.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_addSectionPoint__SWIG_1(swigCPtr, OdGePoint3d.getCPtr(pt));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult removeSectionPointAt(int idx)  {
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_removeSectionPointAt(swigCPtr, idx);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult setSectionPointAt(int idx, OdGePoint3d pt, double bulge)  {
			// Replaces both the point and the bulge at idx; the two-argument overload below sets
			// the point only.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_setSectionPointAt__SWIG_0(swigCPtr, idx, OdGePoint3d.getCPtr(pt), bulge);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult setSectionPointAt(int idx, OdGePoint3d pt)  {
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_setSectionPointAt__SWIG_1(swigCPtr, idx, OdGePoint3d.getCPtr(pt));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult setIdentifierNameAt(int idx, string name)  {
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_setIdentifierNameAt(swigCPtr, idx, name);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult setIdentifierOffsetAt(int idx, OdGeVector3d offset)  {
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_setIdentifierOffsetAt(swigCPtr, idx, OdGeVector3d.getCPtr(offset));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult setSectionPoints(OdGePoint3dArray pts)  {
			// Replaces the whole point list without supplying bulges.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_setSectionPoints__SWIG_0(swigCPtr, OdGePoint3dArray.getCPtr(pts));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult setSectionPoints(OdGePoint3dArray pts, OdGeDoubleArray bulges)  {
			// Points and bulges are passed as separate arrays, each by its native handle.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_setSectionPoints__SWIG_1(swigCPtr, OdGePoint3dArray.getCPtr(pts), OdGeDoubleArray.getCPtr(bulges));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public void clearSectionPoints()  {
			// Returns nothing, so there is no status to check after clearing.
			TD_DbPINVOKE.OdDbSectionSymbol_clearSectionPoints(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public OdResult setLabelNames(OdStringArray names)  {
			// Sets all label names in one call from a native string array.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_setLabelNames(swigCPtr, OdStringArray.getCPtr(names));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public OdResult setLabelOffsets(OdGeVector3dArray offsets)  {
			// Offsets are passed as one vector array; per-index changes use setIdentifierOffsetAt.
			int _ret = TD_DbPINVOKE.OdDbSectionSymbol_setLabelOffsets(swigCPtr, OdGeVector3dArray.getCPtr(offsets));
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return (OdResult)_ret;
		}

		public void resetLabelOffsets(bool bAllOffsets, int iVertex)  {
			// The fullest of three overloads. The shorter ones drop iVertex and then bAllOffsets,
			// leaving those arguments to the native defaults.
			TD_DbPINVOKE.OdDbSectionSymbol_resetLabelOffsets__SWIG_0(swigCPtr, bAllOffsets, iVertex);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public void resetLabelOffsets(bool bAllOffsets)  {
			TD_DbPINVOKE.OdDbSectionSymbol_resetLabelOffsets__SWIG_1(swigCPtr, bAllOffsets);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public void resetLabelOffsets()  {
			TD_DbPINVOKE.OdDbSectionSymbol_resetLabelOffsets__SWIG_2(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool flipDirection()  {
			// Returns the native boolean result directly rather than an OdResult.
			bool _ret = TD_DbPINVOKE.OdDbSectionSymbol_flipDirection(swigCPtr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return _ret;
		}

		/// <summary>
		/// Static and takes a raw pointer instead of swigCPtr, so it can be called for a native
		/// object that has no wrapper yet.
		/// </summary>
		protected static new string getRealClassName(IntPtr ptr)  {
			string _ret = TD_DbPINVOKE.OdDbSectionSymbol_getRealClassName(ptr);
			if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
			return _ret;
		}

		/// <summary>
		/// These vb_ members forward to inherited accessors unchanged and add no behaviour of their
		/// own.
		/// </summary>
		public void vb_gripStatus(GripStat status) { gripStatus(status); }
		public Visibility vb_visibility() { return visibility(); }
		public string vb_material() { return material(); }
		public virtual CollisionType vb_collisionType() { return collisionType(); }
		public string vb_linetype() { return linetype(); }
		public LineWeight vb_lineWeight() { return lineWeight(); }
		public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
	}
}
