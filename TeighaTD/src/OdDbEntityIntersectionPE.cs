using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbEntityIntersectionPE : OdRxObject {
  /// <summary>
  /// Holds this type's own native pointer; the base class holds the upcast one. It becomes zero
  /// once disposed, and later calls then pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after the native upcast, and this class keeps it as given. Both
  /// refer to the same native object, and cMemoryOwn decides whether disposing deletes it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbEntityIntersectionPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbEntityIntersectionPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls get a null pointer instead of a managed
  /// exception.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEntityIntersectionPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps two Dispose calls, such as an explicit one and the finalizer's, from both
    // reaching the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated call never frees the same object
          // twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbEntityIntersectionPE(swigCPtr);
        }
        // Reset even when the wrapper does not own the object, so it drops its pointer either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbEntityIntersectionPE cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEntityIntersectionPE_cast(OdRxObject.getCPtr(pObj));
    OdDbEntityIntersectionPE ret = null;
    // Inside a memory transaction, an owning wrapper is registered with the transaction and the
    // caller gets a non-owning one over the same pointer. The native object then lives until the
    // transaction ends, and the returned wrapper must not be used after that. Without a
    // transaction the returned wrapper owns it.
    if(mt != null){
      mt.AddObject((OdDbEntityIntersectionPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntityIntersectionPE), cPtr, true));
      ret = (OdDbEntityIntersectionPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntityIntersectionPE), cPtr, false);
    }
    else
      ret = (OdDbEntityIntersectionPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntityIntersectionPE), cPtr, true);
    // This check runs after wrapping, so in a transaction the owning wrapper is already registered
    // when a pending exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Class descriptors are wrapped without ownership, so disposing the result never deletes the
    // native descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEntityIntersectionPE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbEntityIntersectionPE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is typed only as OdRxObject, so callers cast it to the protocol class they asked
    // for.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbEntityIntersectionPE_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbEntityIntersectionPE createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEntityIntersectionPE_createObject();
    OdDbEntityIntersectionPE ret = null;
    // Same ownership split as in cast: the transaction owns the new object, and the caller's
    // wrapper does not.
    if(mt != null){
      mt.AddObject((OdDbEntityIntersectionPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntityIntersectionPE), cPtr, true));
      ret = (OdDbEntityIntersectionPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntityIntersectionPE), cPtr, false);
    }
    else
      ret = (OdDbEntityIntersectionPE)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntityIntersectionPE), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Intersect value crosses as its int. The result code is returned unchanged, and only a
  /// pending native exception throws.
  /// </summary>
  public virtual Teigha.Core.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, Teigha.Core.OdGePlane projPlane, Teigha.Core.OdGePoint3dArray points) {
    // points goes by its native pointer, so the native call works on the caller's array itself.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntityIntersectionPE_intersectWith__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, Teigha.Core.OdGePlane.getCPtr(projPlane), Teigha.Core.OdGePoint3dArray.getCPtr(points));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The marker is passed through as a raw pointer-sized value with no managed check.
  /// </summary>
  public virtual Teigha.Core.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, Teigha.Core.OdGePlane projPlane, Teigha.Core.OdGePoint3dArray points, IntPtr thisGsMarker) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntityIntersectionPE_intersectWith__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, Teigha.Core.OdGePlane.getCPtr(projPlane), Teigha.Core.OdGePoint3dArray.getCPtr(points), thisGsMarker);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, Teigha.Core.OdGePlane projPlane, Teigha.Core.OdGePoint3dArray points, IntPtr thisGsMarker, IntPtr otherGsMarker) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntityIntersectionPE_intersectWith__SWIG_2(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, Teigha.Core.OdGePlane.getCPtr(projPlane), Teigha.Core.OdGePoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload and the two after it take no projection plane, and each maps to its own native
  /// entry point.
  /// </summary>
  public virtual Teigha.Core.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, Teigha.Core.OdGePoint3dArray points) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntityIntersectionPE_intersectWith__SWIG_3(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, Teigha.Core.OdGePoint3dArray.getCPtr(points));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, Teigha.Core.OdGePoint3dArray points, IntPtr thisGsMarker) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntityIntersectionPE_intersectWith__SWIG_4(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, Teigha.Core.OdGePoint3dArray.getCPtr(points), thisGsMarker);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult intersectWith(OdDbEntity pThisEnt, OdDbEntity pEnt, Intersect intType, Teigha.Core.OdGePoint3dArray points, IntPtr thisGsMarker, IntPtr otherGsMarker) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEntityIntersectionPE_intersectWith__SWIG_5(swigCPtr, OdDbEntity.getCPtr(pThisEnt), OdDbEntity.getCPtr(pEnt), (int)intType, Teigha.Core.OdGePoint3dArray.getCPtr(points), thisGsMarker, otherGsMarker);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can run before any managed object exists for
  /// that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbEntityIntersectionPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
