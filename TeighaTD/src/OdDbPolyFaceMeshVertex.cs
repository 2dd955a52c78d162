using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbPolyFaceMeshVertex : OdDbVertex {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and swigCPtr keeps this type's own pointer. Vertex-specific
  /// calls below depend on swigCPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbPolyFaceMeshVertex(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPolyFaceMeshVertex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPolyFaceMeshVertex obj) {
    // Null becomes a zero handle, which lets callers pass a missing vertex straight to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls from both reaching the delete. swigCMemOwn is set
    // false first, so repeated or nested calls skip the delete. The handle is zeroed before
    // base.Dispose.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPolyFaceMeshVertex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbPolyFaceMeshVertex cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPolyFaceMeshVertex_cast(OdRxObject.getCPtr(pObj));
    OdDbPolyFaceMeshVertex ret = null;
    if(mt != null){
      // Inside a transaction, the owning wrapper goes to the transaction and the returned wrapper
      // does not own the vertex. It is valid only until the transaction releases it. Outside one,
      // the caller must dispose the result.
      mt.AddObject((OdDbPolyFaceMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, true));
      ret = (OdDbPolyFaceMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, false);
    }
    else
      ret = (OdDbPolyFaceMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, true);
    // This throws only after the wrappers exist. A failed cast can therefore leave an owning
    // wrapper registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPolyFaceMeshVertex_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPolyFaceMeshVertex_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The queried object is wrapped without ownership and is not deleted when the result is
    // disposed.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbPolyFaceMeshVertex_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbPolyFaceMeshVertex createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPolyFaceMeshVertex_createObject();
    OdDbPolyFaceMeshVertex ret = null;
    if(mt != null){
      // Same ownership split as in cast. The transaction, not the caller, ends the new vertex's
      // lifetime when one is open.
      mt.AddObject((OdDbPolyFaceMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, true));
      ret = (OdDbPolyFaceMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, false);
    }
    else
      ret = (OdDbPolyFaceMeshVertex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d position() {
    // true: the returned point wrapper owns its native point and frees it on dispose.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbPolyFaceMeshVertex_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPosition(Teigha.Core.OdGePoint3d pos) {
    // A null pos is sent as a zero pointer.
    TD_DbPINVOKE.OdDbPolyFaceMeshVertex_setPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pos));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbPolyFaceMeshVertex_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
