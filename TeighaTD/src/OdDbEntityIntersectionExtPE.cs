/*
 * Wraps a native intersection protocol extension so managed callers can compute intersection
 * points between two drawing entities. Each method passes its arguments as raw handles to a
 * matching TD_DbPINVOKE entry point. It then checks the pending-exception slot and rethrows any
 * error the native side recorded, so each call either returns or throws. The instance keeps its
 * own native pointer next to the upcast pointer held by the base class. Dispose deletes the native
 * object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Core;

namespace Teigha.TD {
    public class OdDbEntityIntersectionExtPE : OdDbEntityIntersectionPE {
        /// <summary>
        /// Native pointer at this class's own type; the base holds the upcast pointer, which may
        /// differ, so calls specific to this class must use this handle.
        /// </summary>
        private HandleRef swigCPtr;
        
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbEntityIntersectionExtPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbEntityIntersectionExtPE_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbEntityIntersectionExtPE obj) {
            // A null wrapper maps to a zero handle, so passing null to any method here sends a
            // null pointer to native code instead of failing in managed code.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
  
        protected override void Dispose(bool disposing) {
          // The check and clear run under the lock so two threads disposing at once cannot both
          // delete the native object.
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                // Ownership is cleared before the delete so a repeated Dispose never frees the
                // same pointer twice.
                swigCMemOwn = false;
                TD_DbPINVOKE.delete_OdDbEntityIntersectionExtPE(swigCPtr);
              }
              // The handle is zeroed even for non-owned objects, so a later Dispose skips the
              // release block.
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Base disposal runs whether or not this level held a pointer, so the base can release
            // its own upcast handle.
            base.Dispose(disposing);
          }
        }

    public static SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t cast(OdRxObject pObj) {
      // The smart-pointer wrapper is built with ownership true, so it is responsible for the
      // reference it receives.
      SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t ret = new SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t(TD_DbPINVOKE.OdDbEntityIntersectionExtPE_cast(OdRxObject.getCPtr(pObj)), true);
      // Native errors are stored instead of crossing the boundary; this turns them into a managed
      // exception before the result is returned.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static OdRxClass desc() {
      // The class descriptor is wrapped with ownership false, so this wrapper is not responsible
      // for freeing it.
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEntityIntersectionExtPE_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEntityIntersectionExtPE_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // The result is wrapped without ownership and typed as a plain OdRxObject; callers needing a
      // concrete type must cast it.
      OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbEntityIntersectionExtPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t createObject() {
      SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t ret = new SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t(TD_DbPINVOKE.OdDbEntityIntersectionExtPE_createObject(), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The six overloads differ only in which optional arguments reach native code, a projection
    /// plane and up to two IntPtr markers. points crosses as a handle, not a copy, so anything
    /// native code writes lands in the caller's array, and the native int result is cast to
    /// OdResult.
    /// </summary>
    public override OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, OdGePoint3dArray points, IntPtr thisGsMarker, IntPtr otherGsMarker) {
      int ret = TD_DbPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, OdGePoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    /// <summary>
    /// Drops the second marker and leaves its value to the native overload.
    /// </summary>
    public override OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, OdGePoint3dArray points, IntPtr thisGsMarker) {
      int ret = TD_DbPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, OdGePoint3dArray.getCPtr(points), thisGsMarker);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    /// <summary>
    /// Sends no markers at all.
    /// </summary>
    public override OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, OdGePoint3dArray points) {
      int ret = TD_DbPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_2(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, OdGePoint3dArray.getCPtr(points));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    /// <summary>
    /// Adds a projection plane handle ahead of points; a null plane is sent as a zero pointer.
    /// </summary>
    public override OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, OdGePlane projPlane, OdGePoint3dArray points, IntPtr thisGsMarker, IntPtr otherGsMarker) {
      int ret = TD_DbPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_3(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, OdGePlane.getCPtr(projPlane), OdGePoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    public override OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, OdGePlane projPlane, OdGePoint3dArray points, IntPtr thisGsMarker) {
      int ret = TD_DbPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_4(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, OdGePlane.getCPtr(projPlane), OdGePoint3dArray.getCPtr(points), thisGsMarker);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }

    public override OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, OdGePlane projPlane, OdGePoint3dArray points) {
      int ret = TD_DbPINVOKE.OdDbEntityIntersectionExtPE_intersectWith__SWIG_5(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, OdGePlane.getCPtr(projPlane), OdGePoint3dArray.getCPtr(points));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    }
  }
}
