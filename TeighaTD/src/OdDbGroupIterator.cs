using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbGroupIterator : OdRxObject {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbGroupIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGroupIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGroupIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before deletion, so repeated Dispose calls delete at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGroupIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbGroupIterator cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGroupIterator_cast(OdRxObject.getCPtr(pObj));
    OdDbGroupIterator ret = null;
    // Inside a transaction the caller's iterator is non-owning, and the transaction frees the
    // native object.
    if(mt != null){
      mt.AddObject((OdDbGroupIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroupIterator), cPtr, true));
      ret = (OdDbGroupIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroupIterator), cPtr, false);
    }
    else
      ret = (OdDbGroupIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroupIterator), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbGroupIterator_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbGroupIterator_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbGroupIterator_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbGroupIterator createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGroupIterator_createObject();
    OdDbGroupIterator ret = null;
    // A new iterator is owned by the current transaction if there is one, otherwise by the
    // returned wrapper.
    if(mt != null){
      mt.AddObject((OdDbGroupIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroupIterator), cPtr, true));
      ret = (OdDbGroupIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroupIterator), cPtr, false);
    }
    else
      ret = (OdDbGroupIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGroupIterator), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool done() {
    // Each call goes to the native iterator, and nothing is cached on the managed side.
    bool ret = TD_DbPINVOKE.OdDbGroupIterator_done(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// openMode crosses as its int value and must match the native enumeration.
  /// </summary>
  public virtual OdDbObject getObject(Teigha.TD.OpenMode openMode) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbGroupIterator_getObject(swigCPtr, (int)openMode);
    OdDbObject ret = null;
    // The opened object follows the transaction rule. Inside a transaction the caller's wrapper
    // does not own it, so disposing that wrapper leaves it open until the transaction ends.
    if(mt != null){
      mt.AddObject((OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    }
    else
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool next() {
    // The bool comes straight from the native next call and is not interpreted here.
    bool ret = TD_DbPINVOKE.OdDbGroupIterator_next(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbObjectId objectId() {
    // Each call wraps the native result in a new OdDbObjectId that owns it, so every returned id
    // is freed on its own Dispose.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbGroupIterator_objectId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbGroupIterator_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
