using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbSymbolTableIterator : OdRxObject {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSymbolTableIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSymbolTableIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSymbolTableIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This handle is released before base.Dispose runs, under the same lock. The ownership flag is
  /// cleared before the delete, so the base sees it cleared and the native object is deleted only
  /// once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSymbolTableIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Inside a memory transaction two wrappers share cPtr. The owning one goes to the transaction
  /// and the returned one does not own, so disposing the result leaves the native object alive
  /// until the transaction ends. Without a transaction the returned wrapper owns it.
  /// </summary>
  public static OdDbSymbolTableIterator cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSymbolTableIterator_cast(OdRxObject.getCPtr(pObj));
    OdDbSymbolTableIterator ret = null;
    if(mt != null){
      mt.AddObject((OdDbSymbolTableIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableIterator), cPtr, true));
      ret = (OdDbSymbolTableIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableIterator), cPtr, false);
    }
    else
      ret = (OdDbSymbolTableIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableIterator), cPtr, true);
    // The pending-error check runs after the wrappers are built, so on failure the transaction may
    // already hold an owning wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Wrapped as non-owning: disposing the returned class description never deletes the native
    // one.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSymbolTableIterator_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbSymbolTableIterator_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is non-owning, as with isA.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbSymbolTableIterator_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Same ownership split as cast: the transaction owns the new iterator when one is open,
  /// otherwise the returned wrapper does.
  /// </summary>
  public static OdDbSymbolTableIterator createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSymbolTableIterator_createObject();
    OdDbSymbolTableIterator ret = null;
    if(mt != null){
      mt.AddObject((OdDbSymbolTableIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableIterator), cPtr, true));
      ret = (OdDbSymbolTableIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableIterator), cPtr, false);
    }
    else
      ret = (OdDbSymbolTableIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableIterator), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool done() {
    bool ret = TD_DbPINVOKE.OdDbSymbolTableIterator_done(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The record is owned by the current transaction when there is one, otherwise by the returned
  /// wrapper. Disposing it in the first case does not free it.
  /// </summary>
  public OdDbSymbolTableRecord getRecord(OpenMode openMode) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSymbolTableIterator_getRecord__SWIG_0(swigCPtr, (int)openMode);
    OdDbSymbolTableRecord ret = null;
    if(mt != null){
      mt.AddObject((OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, true));
      ret = (OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, false);
    }
    else
      ret = (OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native overload that also takes openErasedRec; the one-argument form passes
  /// no such flag.
  /// </summary>
  public OdDbSymbolTableRecord getRecord(OpenMode openMode, bool openErasedRec) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbSymbolTableIterator_getRecord__SWIG_1(swigCPtr, (int)openMode, openErasedRec);
    OdDbSymbolTableRecord ret = null;
    if(mt != null){
      mt.AddObject((OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, true));
      ret = (OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, false);
    }
    else
      ret = (OdDbSymbolTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSymbolTableRecord), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void start() {
    TD_DbPINVOKE.OdDbSymbolTableIterator_start__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void start(bool atBeginning) {
    TD_DbPINVOKE.OdDbSymbolTableIterator_start__SWIG_1(swigCPtr, atBeginning);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void step() {
    TD_DbPINVOKE.OdDbSymbolTableIterator_step(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbSymbolTableIterator_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
