/*
 * Wraps a native protocol reactor that reports insertion points and alignment directions for a
 * block and one of its references. It forwards each call through TD_DbPINVOKE with the pointer
 * held in swigCPtr and rethrows any pending native exception. Unlike the other wrappers here, it
 * has no cast, desc or creation methods, so instances come only from the constructor over an
 * existing pointer.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockInsertionPoints : Teigha.Core.OdRxProtocolReactor {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to its own class, while swigCPtr keeps the original one
  /// for calls specific to this type.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockInsertionPoints(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockInsertionPoints_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDbBlockInsertionPoints obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
          
  protected override void Dispose(bool disposing) {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the native delete, so a second Dispose under lock(this)
        // skips the delete and only clears the handle.
        if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbBlockInsertionPoints(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockInsertionPoints_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned object is wrapped without ownership; disposing it does not delete the native
    // object.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockInsertionPoints_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both arrays are passed by their native handles, not copied, so the native call works on the
  /// same arrays the caller holds. The returned int is cast to OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult getInsertionPoints(OdDbBlockTableRecord pBlock, OdDbBlockReference pBlkRef, Teigha.Core.OdGePoint3dArray insPts, Teigha.Core.OdGeVector3dArray alignmentDirections) {
    int ret = TD_DbPINVOKE.OdDbBlockInsertionPoints_getInsertionPoints(swigCPtr, OdDbBlockTableRecord.getCPtr(pBlock), OdDbBlockReference.getCPtr(pBlkRef), Teigha.Core.OdGePoint3dArray.getCPtr(insPts), Teigha.Core.OdGeVector3dArray.getCPtr(alignmentDirections));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and given a raw pointer, so it does not depend on an existing wrapper.
    string ret = TD_DbPINVOKE.OdDbBlockInsertionPoints_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
