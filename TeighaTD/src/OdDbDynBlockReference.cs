using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbDynBlockReference : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only when this wrapper owns the native object. Dispose clears it before the delete, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDynBlockReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDynBlockReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbDynBlockReference() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The finalizer and Dispose can both reach here. The lock and the zero check make the second
    // call do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDynBlockReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native object is created with ownership. If the pending-error check throws, the finalizer
  /// still runs and deletes the native object.
  /// </summary>
  public OdDbDynBlockReference(OdDbObjectId blockRefId) : this(TD_DbPINVOKE.new_OdDbDynBlockReference(OdDbObjectId.getCPtr(blockRefId)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getBlockProperties(OdDbDynBlockReferencePropertyArray arg0) {
    TD_DbPINVOKE.OdDbDynBlockReference_getBlockProperties(swigCPtr, OdDbDynBlockReferencePropertyArray.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDynamicBlock() {
    bool ret = TD_DbPINVOKE.OdDbDynBlockReference_isDynamicBlock(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
