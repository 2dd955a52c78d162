/*
 * Wraps a native record iterator object for .NET, with every method passing the stored native
 * handle to a TD_DbPINVOKE entry point and then rethrowing any exception the native call left
 * pending. Instances come from createObject or cast, and who owns the native object depends on
 * whether a MemoryTransaction is current. start, done, next, curRestype and getCurResbuf all act
 * on one native iterator, so each result depends on the calls made before it. Dispose deletes the
 * native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbXrecordIterator : OdRxObject {
  /// <summary>
  /// Handle typed for this class; the base class gets the upcast pointer instead, so the two may
  /// differ. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// When cMemoryOwn is true, this wrapper deletes the native object on Dispose; when false,
  /// something else, such as a transaction, controls its lifetime.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbXrecordIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbXrecordIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbXrecordIterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance stops two concurrent Dispose calls from both deleting. The ownership
    // flag is cleared before the delete and the handle zeroed after it, so a second Dispose skips
    // deletion while base.Dispose still runs each time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbXrecordIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current transaction, two wrappers share one pointer: the owning one goes to the
  /// transaction and the non-owning one is returned. The native object then lives until the
  /// transaction ends, and disposing the returned wrapper frees nothing. Without a transaction, the
  /// returned wrapper owns it.
  /// </summary>
  public static new OdDbXrecordIterator cast(OdRxObject pObj) {
    MemoryTransaction _swigCurrentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  
    IntPtr cPtr = TD_DbPINVOKE.OdDbXrecordIterator_cast(OdRxObject.getCPtr(pObj));
    OdDbXrecordIterator ret = null;
    if (_swigCurrentTransaction != null) {
      _swigCurrentTransaction.AddObject((OdDbXrecordIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), cPtr, true));
      ret = (OdDbXrecordIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), cPtr, false);
    }
    else {
      ret = (OdDbXrecordIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), cPtr, true);
    }
    // The native layer records exceptions instead of throwing across the boundary, and this check
    // rethrows them here, after the wrappers already exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor wrapper is non-owning, so disposing it never deletes the class descriptor.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbXrecordIterator_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbXrecordIterator_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a plain OdRxObject without ownership; callers must cast it to a more
  /// specific type themselves.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbXrecordIterator_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction ownership split as cast, applied to a newly created native iterator.
  /// </summary>
  public static OdDbXrecordIterator createObject() {
    MemoryTransaction _swigCurrentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  
    IntPtr cPtr = TD_DbPINVOKE.OdDbXrecordIterator_createObject();
    OdDbXrecordIterator ret = null;
    if (_swigCurrentTransaction != null) {
      _swigCurrentTransaction.AddObject((OdDbXrecordIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), cPtr, true));
      ret = (OdDbXrecordIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), cPtr, false);
    }
    else {
      ret = (OdDbXrecordIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrecordIterator), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The only argument is the handle, so the iteration position is held entirely in native state.
  /// </summary>
  public void start() {
    TD_DbPINVOKE.OdDbXrecordIterator_start(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool done() {
    bool ret = TD_DbPINVOKE.OdDbXrecordIterator_done(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool next() {
    bool ret = TD_DbPINVOKE.OdDbXrecordIterator_next(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged, without mapping it to an enum.
  /// </summary>
  public int curRestype() {
    int ret = TD_DbPINVOKE.OdDbXrecordIterator_curRestype(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload passes a database to its own native entry point, and the returned record wrapper
  /// follows the same transaction ownership split as createObject.
  /// </summary>
  public OdResBuf getCurResbuf(OdDbDatabase pDb) {
    MemoryTransaction _swigCurrentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  
    IntPtr cPtr = TD_DbPINVOKE.OdDbXrecordIterator_getCurResbuf__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb));
    OdResBuf ret = null;
    if (_swigCurrentTransaction != null) {
      _swigCurrentTransaction.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else {
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload without a database calls a separate native entry point.
  /// </summary>
  public OdResBuf getCurResbuf() {
    MemoryTransaction _swigCurrentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  
    IntPtr cPtr = TD_DbPINVOKE.OdDbXrecordIterator_getCurResbuf__SWIG_1(swigCPtr);
    OdResBuf ret = null;
    if (_swigCurrentTransaction != null) {
      _swigCurrentTransaction.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else {
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Because it is static and takes a raw pointer, the native class name can be read without a
  /// wrapper instance; new hides the base version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbXrecordIterator_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
