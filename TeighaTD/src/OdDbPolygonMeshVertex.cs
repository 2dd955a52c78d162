using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbPolygonMeshVertex : OdDbVertex {
  private HandleRef swigCPtr;

  /// <summary>
  /// The constructor upcasts for the base and keeps the original pointer here. Using the base's
  /// pointer for this type's calls could address the wrong subobject.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbPolygonMeshVertex(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPolygonMeshVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPolygonMeshVertex obj) {
    // Null maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle zeroed after it, so any later Dispose
    // reaches only base.Dispose. The lock serializes these steps.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPolygonMeshVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbPolygonMeshVertex cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPolygonMeshVertex_cast(OdRxObject.getCPtr(pObj));
    OdDbPolygonMeshVertex ret = null;
    if(mt != null){
      // When a transaction is current, it receives the owning wrapper. The returned non-owning
      // wrapper must not be used once the transaction frees the object. With no transaction, the
      // caller owns it.
      mt.AddObject((OdDbPolygonMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), cPtr, true));
      ret = (OdDbPolygonMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), cPtr, false);
    }
    else
      ret = (OdDbPolygonMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), cPtr, true);
    // Checked after wrapping, so an exception may follow an owning wrapper already added to the
    // transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Not owned: the class descriptor outlives any wrapper returned here.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPolygonMeshVertex_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPolygonMeshVertex_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbPolygonMeshVertex_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbPolygonMeshVertex createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPolygonMeshVertex_createObject();
    OdDbPolygonMeshVertex ret = null;
    if(mt != null){
      // The ownership split matches cast: the transaction holds the owning wrapper, and the caller
      // gets the borrowed one.
      mt.AddObject((OdDbPolygonMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), cPtr, true));
      ret = (OdDbPolygonMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), cPtr, false);
    }
    else
      ret = (OdDbPolygonMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d position() {
    // The result owns its native point, so disposing it never affects the vertex.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbPolygonMeshVertex_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Works from a raw pointer, so no wrapper is needed to ask for the class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbPolygonMeshVertex_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
