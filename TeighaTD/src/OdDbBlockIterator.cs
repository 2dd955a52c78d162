/*
 * Wraps a native iterator over the entries of a block table record. It exposes start, next, id and
 * seek as direct forwards to TD_DbPINVOKE on swigCPtr. Instances come from createObject, cast, or
 * three factories that take a block table record alone, with one filter, or with an array of
 * filters. Every factory registers an owning wrapper with the current memory transaction when one
 * exists and otherwise makes the caller the owner. Each native call is followed by a check that
 * rethrows a pending native exception.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockIterator : Teigha.Core.OdRxObject {
  /// <summary>
  /// Pointer typed for this class; it hides the base field, which holds the upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; both levels share the same ownership flag passed here.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public new static HandleRef getCPtr(OdDbBlockIterator obj) {
    // A null iterator becomes a zero handle rather than failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();
          
  protected override void Dispose(bool disposing) {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing ownership first means a repeated Dispose cannot delete the native iterator
        // twice.
        if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbBlockIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockIterator cast(Teigha.Core.OdRxObject pObj) {

    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockIterator_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockIterator obj = null;
    // An active transaction takes the owning wrapper, and the caller gets a non-owning twin over
    // the same pointer. Without a transaction, the caller's wrapper owns and frees the iterator.
    if(mt != null) {
      mt.AddObject((OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true));
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, false);
    } else
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor is wrapped without ownership, so disposing it never frees the native class
    // object.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockIterator_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockIterator_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockIterator_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast, applied to a newly created native iterator.
  /// </summary>
  public static OdDbBlockIterator createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockIterator_createObject();
    OdDbBlockIterator obj = null;
    if(mt != null) {
      mt.AddObject((OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true));
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, false);
    } else
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public virtual void start() {
    TD_DbPINVOKE.OdDbBlockIterator_start(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObjectId next() {
    // The id wrapper is created with ownership, so the managed OdDbObjectId frees its native copy
    // when disposed. The same holds for id().
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbBlockIterator_next(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbObjectId id() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbBlockIterator_id(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool seek(OdDbObjectId objectId) {
    // The id is passed by handle, and the native boolean result is returned unchanged.
    bool ret = TD_DbPINVOKE.OdDbBlockIterator_seek(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The record is passed by handle, so a null record reaches native code as a zero pointer.
  /// </summary>
  public static OdDbBlockIterator newBlockIterator(OdDbBlockTableRecord pBtr) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockIterator_newBlockIterator(OdDbBlockTableRecord.getCPtr(pBtr));
    OdDbBlockIterator obj = null;
    if(mt != null) {
      mt.AddObject((OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true));
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, false);
    } else
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true);
    // Thrown only after both wrappers are created, so with a transaction the owning one is already
    // registered when the exception leaves.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// The single filter travels with the record. The resulting iterator follows the same transaction
  /// ownership rule as the other factories.
  /// </summary>
  public static OdDbBlockIterator newFilteredIterator(OdDbBlockTableRecord pBtr, OdDbFilter pFilter) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockIterator_newFilteredIterator(OdDbBlockTableRecord.getCPtr(pBtr), OdDbFilter.getCPtr(pFilter));
    OdDbBlockIterator obj = null;
    if(mt != null) {
      mt.AddObject((OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true));
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, false);
    } else
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static OdDbBlockIterator newCompositeIterator(OdDbBlockTableRecord pBtr, OdDbFilterArray filters) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The whole filter array is passed by one handle rather than filter by filter.
    IntPtr ret = TD_DbPINVOKE.OdDbBlockIterator_newCompositeIterator(OdDbBlockTableRecord.getCPtr(pBtr), OdDbFilterArray.getCPtr(filters));
    OdDbBlockIterator obj = null;
    if(mt != null) {
      mt.AddObject((OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true));
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, false);
    } else
      obj = (OdDbBlockIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockIterator), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and given a raw pointer, so the real native class name can be read before choosing a
    // wrapper type.
    string ret = TD_DbPINVOKE.OdDbBlockIterator_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
