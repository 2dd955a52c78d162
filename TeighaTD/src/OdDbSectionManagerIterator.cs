/*
 * Wraps a native iterator over a section manager's sections as a managed OdRxObject, forwarding
 * each call through TD_DbPINVOKE with the pointer kept in swigCPtr. The wrapper stores no position
 * of its own: start, step and done all act on the native cursor. getSection reports the section at
 * the cursor, either as an object id or opened in a given mode. Every call checks the native
 * pending-exception slot and rethrows before returning. Methods that return native objects follow
 * the MemoryTransaction rule: an active transaction gets the owning wrapper and the caller a
 * non-owning one.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbSectionManagerIterator : Teigha.Core.OdRxObject {
  /// <summary>
  /// Native pointer for this type, distinct from the upcast pointer held by the base; it is reset
  /// to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the pointer converted by OdDbSectionManagerIterator_SWIGUpcast, and cMemoryOwn
  /// decides whether Dispose deletes the native iterator.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSectionManagerIterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSectionManagerIterator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSectionManagerIterator obj) {
    // A null iterator maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locked on this so the native delete runs at most once across threads.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before deletion, so a repeated Dispose skips the delete.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSectionManagerIterator(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the iterator, so later calls see a null
        // pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Under a current transaction, the transaction holds the owning wrapper and the caller receives
  /// a non-owning one over the same pointer.
  /// </summary>
  public new static OdDbSectionManagerIterator cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp = TD_DbPINVOKE.OdDbSectionManagerIterator_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbSectionManagerIterator ret = null;
    if(mt != null) {
      mt.AddObject((OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, true));
      ret = (OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, false);
    }
    else {
      ret = (OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, true);
    }
    // Checked after the wrappers are built, so a native error still throws here.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // Descriptors are wrapped with ownership false, so disposing them leaves the native class
    // alive.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSectionManagerIterator_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSectionManagerIterator_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned protocol object never owns its native pointer.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSectionManagerIterator_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A new native iterator, owned per the transaction rule above.
  /// </summary>
  public static OdDbSectionManagerIterator createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp = TD_DbPINVOKE.OdDbSectionManagerIterator_createObject();
    OdDbSectionManagerIterator ret = null;
    if(mt != null) {
      mt.AddObject((OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, true));
      ret = (OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, false);
    }
    else {
      ret = (OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Moves the native cursor to its first position; any error is rethrown by the check below.
  /// </summary>
  public void start() {
    TD_DbPINVOKE.OdDbSectionManagerIterator_start(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Advances the native cursor; the wrapper keeps no count or index.
  /// </summary>
  public void step() {
    TD_DbPINVOKE.OdDbSectionManagerIterator_step(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reports whether the native cursor has passed the end, as a plain bool read straight from
  /// native.
  /// </summary>
  public bool done() {
    bool ret = TD_DbPINVOKE.OdDbSectionManagerIterator_done(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getSection() {
    // The id is returned by value, and the wrapper owns that native copy (true).
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSectionManagerIterator_getSection__SWIG_0(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the current section in openMode instead of returning its id.
  /// </summary>
  public OdDbSection getSection(OpenMode openMode) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp = TD_DbPINVOKE.OdDbSectionManagerIterator_getSection__SWIG_1(swigCPtr, (int)openMode);
    OdDbSection ret = null;
    if(mt != null) {
      mt.AddObject((OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, true));
      ret = (OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, false);
    }
    else {
      ret = (OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, so it can report a class name without a managed wrapper.
  /// </summary>
  static protected string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSectionManagerIterator_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
} // namespace Teigha.TD
