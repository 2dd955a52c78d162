using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbFaceRecord : OdDbVertex {
  /// <summary>
  /// Native pointer for this type; the OdDbVertex base holds the upcast one. It is zero after
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbFaceRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbFaceRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle instead of a managed exception.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbFaceRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two Dispose calls from both running the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a repeat call does nothing native.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbFaceRecord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbFaceRecord cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbFaceRecord_cast(OdRxObject.getCPtr(pObj));
    OdDbFaceRecord ret = null;
    // In a transaction, the transaction owns the object and the returned wrapper does not. Without
    // one, the returned wrapper owns it.
    if(mt != null){
      mt.AddObject((OdDbFaceRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFaceRecord), cPtr, true));
      ret = (OdDbFaceRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFaceRecord), cPtr, false);
    }
    else
      ret = (OdDbFaceRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFaceRecord), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Not owned; disposing it never deletes the native descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFaceRecord_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFaceRecord_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbFaceRecord_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbFaceRecord createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbFaceRecord_createObject();
    OdDbFaceRecord ret = null;
    // Same ownership split as cast.
    if(mt != null){
      mt.AddObject((OdDbFaceRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFaceRecord), cPtr, true));
      ret = (OdDbFaceRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFaceRecord), cPtr, false);
    }
    else
      ret = (OdDbFaceRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFaceRecord), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index is not checked here; any range handling happens in native code.
  /// </summary>
  public int getVertexAt(int arg0) {
    int ret = TD_DbPINVOKE.OdDbFaceRecord_getVertexAt(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vtxIndex is a short, so callers holding an int must narrow it. Values outside -32768..32767
  /// cannot be passed.
  /// </summary>
  public void setVertexAt(int faceIndex, short vtxIndex) {
    TD_DbPINVOKE.OdDbFaceRecord_setVertexAt(swigCPtr, faceIndex, vtxIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbFaceRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
