using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbObjectContext : OdRxObject {
  /// <summary>
  /// Typed pointer to the native object. The base class holds the pointer returned by the upcast,
  /// which may differ, so calls specific to this class must use this field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base as swigCMemOwn. Only when it is true does Dispose delete the
  /// native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbObjectContext(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContext_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContext obj) {
    // A null wrapper becomes a zero handle, so the native call receives a null pointer instead of
    // this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so a repeated Dispose, such as one from the
        // finalizer, cannot delete the object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base is disposed even when this handle was already zero, so its upcast pointer is
      // released as well.
      base.Dispose(disposing);
    }
  }

  public static OdDbObjectContext cast(OdRxObject pObj) {
    // With an active memory transaction, the transaction gets the owning wrapper and the caller a
    // non-owning one over the same pointer. The native object then goes away with the transaction,
    // not when the returned wrapper is disposed. Without a transaction the caller's wrapper owns
    // it.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContext_cast(OdRxObject.getCPtr(pObj));
    OdDbObjectContext ret = null;
    if(mt != null){
      mt.AddObject((OdDbObjectContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContext), cPtr, true));
      ret = (OdDbObjectContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContext), cPtr, false);
    }
    else
      ret = (OdDbObjectContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContext), cPtr, true);
    // Both wrappers already exist at this point, so on a native error the owning one is still
    // registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped as non-owning, so disposing the result never deletes it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObjectContext_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObjectContext_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbObjectContext_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbObjectContext createObject() {
    // Uses the same ownership split as cast.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContext_createObject();
    OdDbObjectContext ret = null;
    if(mt != null){
      mt.AddObject((OdDbObjectContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContext), cPtr, true));
      ret = (OdDbObjectContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContext), cPtr, false);
    }
    else
      ret = (OdDbObjectContext)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContext), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string collectionName() {
    string ret = TD_DbPINVOKE.OdDbObjectContext_collectionName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TD_DbPINVOKE.OdDbObjectContext_getName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A failure reported as an OdResult is returned rather than thrown. Only a pending native
  /// exception throws.
  /// </summary>
  public virtual Teigha.Core.OdResult setName(string name) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObjectContext_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pointer is returned raw, and nothing here takes ownership of it.
  /// </summary>
  public virtual IntPtr uniqueIdentifier() {
    IntPtr ret = TD_DbPINVOKE.OdDbObjectContext_uniqueIdentifier(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static and given a raw pointer, so it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbObjectContext_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
