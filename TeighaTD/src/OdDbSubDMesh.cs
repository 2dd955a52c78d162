using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbSubDMesh : OdDbEntity {
  /// <summary>
  /// Pointer to the native mesh as this type. The base class holds the separately upcast address.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSubDMesh(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSubDMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps the wrapper reachable until each native call using it completes.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSubDMesh obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before deletion, so the native mesh is freed at most once even if
        // Dispose is called again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSubDMesh(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so every later call
        // passes null.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbSubDMesh cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSubDMesh_cast(OdRxObject.getCPtr(pObj));
    OdDbSubDMesh ret = null;
    // Two wrappers share cPtr: the owning one is registered with the transaction and the
    // non-owning one is returned. The mesh lives as long as the transaction, not as long as the
    // returned object.
    if(mt != null){
      mt.AddObject((OdDbSubDMesh)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubDMesh), cPtr, true));
      ret = (OdDbSubDMesh)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubDMesh), cPtr, false);
    }
    else
      ret = (OdDbSubDMesh)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubDMesh), cPtr, true);
    // This is checked after registration, so a native failure can leave an owning wrapper in the
    // transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSubDMesh_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // The class object is wrapped without ownership and is never deleted through the result.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSubDMesh_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSubDMesh_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbSubDMesh createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSubDMesh_createObject();
    OdDbSubDMesh ret = null;
    if(mt != null){
      mt.AddObject((OdDbSubDMesh)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubDMesh), cPtr, true));
      ret = (OdDbSubDMesh)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubDMesh), cPtr, false);
    }
    else
      ret = (OdDbSubDMesh)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSubDMesh), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller supplies arg0; nothing is returned, so the edge data is available only through that
  /// array.
  /// </summary>
  public void getEdgeArray(OdInt32Array arg0) {
    TD_DbPINVOKE.OdDbSubDMesh_getEdgeArray(swigCPtr, OdInt32Array.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The face data is likewise delivered only through the caller's array.
  /// </summary>
  public void getFaceArray(OdInt32Array arg0) {
    TD_DbPINVOKE.OdDbSubDMesh_getFaceArray(swigCPtr, OdInt32Array.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vertex points are delivered only through the array passed in.
  /// </summary>
  public void getVertices(OdGePoint3dArray arg0) {
    TD_DbPINVOKE.OdDbSubDMesh_getVertices(swigCPtr, OdGePoint3dArray.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbSubDMesh_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
