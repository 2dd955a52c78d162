using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbLeader : OdDbCurve {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while this class keeps cPtr for calls that take an
  /// OdDbLeader.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLeader(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLeader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLeader obj) {
    // A null leader maps to a zero pointer instead of throwing, so the native call receives null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The owner flag is cleared before delete_OdDbLeader runs, under the lock. A second Dispose
    // therefore never frees the object again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLeader(swigCPtr);
        }
        // The handle is reset even for a non-owning wrapper, so it stops referring to the native
        // object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbLeader cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLeader_cast(OdRxObject.getCPtr(pObj));
    OdDbLeader ret = null;
    // If a transaction is active, the transaction holds the owning wrapper. The caller receives a
    // second, non-owning wrapper over the same cPtr, which never deletes it.
    if(mt != null){
      mt.AddObject((OdDbLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLeader), cPtr, true));
      ret = (OdDbLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLeader), cPtr, false);
    }
    else
      ret = (OdDbLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLeader), cPtr, true);
    // The pending native error is checked after wrapping. If one is set, the exception is thrown
    // and the wrapper is dropped.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Ownership is false here, so the class descriptor is never deleted through the returned
    // object.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLeader_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLeader_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbLeader_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbLeader createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLeader_createObject();
    OdDbLeader ret = null;
    if(mt != null){
      mt.AddObject((OdDbLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLeader), cPtr, true));
      ret = (OdDbLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLeader), cPtr, false);
    }
    else
      ret = (OdDbLeader)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLeader), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId annotationObjId() {
    // The returned id wrapper owns its native value and deletes it when disposed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLeader_annotationObjId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void appendVertex(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbLeader_appendVertex(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double dimasz() {
    double ret = TD_DbPINVOKE.OdDbLeader_dimasz(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId dimensionStyle() {
    // Like annotationObjId, this result is an owning wrapper over a native id value.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLeader_dimensionStyle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double dimscale() {
    double ret = TD_DbPINVOKE.OdDbLeader_dimscale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getDimstyleData(OdDbDimStyleTableRecord arg0) {
    TD_DbPINVOKE.OdDbLeader_getDimstyleData(swigCPtr, OdDbDimStyleTableRecord.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasArrowHead() {
    bool ret = TD_DbPINVOKE.OdDbLeader_hasArrowHead(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasHookLine() {
    bool ret = TD_DbPINVOKE.OdDbLeader_hasHookLine(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isHookLineOnXDir() {
    bool ret = TD_DbPINVOKE.OdDbLeader_isHookLineOnXDir(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This gives the count that bounds the index passed to vertexAt.
  /// </summary>
  public int numVertices() {
    int ret = TD_DbPINVOKE.OdDbLeader_numVertices(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDimasz(double arg0) {
    TD_DbPINVOKE.OdDbLeader_setDimasz(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimldrblk(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbLeader_setDimldrblk(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDimscale(double arg0) {
    TD_DbPINVOKE.OdDbLeader_setDimscale(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is passed to the native side unchecked, with no managed range test against
  /// numVertices.
  /// </summary>
  public OdGePoint3d vertexAt(int arg0) {
    // The point is wrapped with ownership true, so disposing it deletes the native copy, not a
    // vertex of the leader.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbLeader_vertexAt(swigCPtr, arg0), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// This works on a raw pointer, so it needs no wrapper instance for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbLeader_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  public enum AnnoType {
  }
}

}
