/*
 * Wraps a native object of the matching class in a managed subclass of OdDbEntity. Each method
 * passes swigCPtr to the matching TD_DbPINVOKE entry point, then rethrows any exception the native
 * side left pending. Objects come from createObject or cast, and ownership of the native object
 * goes to the current memory transaction if there is one, otherwise to the caller. Dispose
 * releases this level's pointer before the base class releases its own, and the vb_ methods
 * forward to members inherited from OdDbEntity.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbAssocProjectedEntityPersSubentIdHolder : OdDbEntity {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class holds the upcast pointer
  /// instead, and the HandleRef keeps this wrapper reachable while a native call is using it.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// The base receives the pointer after SWIGUpcast converts it to the base type, and it receives
  /// cMemoryOwn, which it stores in the swigCMemOwn flag that Dispose reads to decide whether to
  /// delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAssocProjectedEntityPersSubentIdHolder(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAssocProjectedEntityPersSubentIdHolder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAssocProjectedEntityPersSubentIdHolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning disable 0114
  /// <summary>
  /// Clears swigCMemOwn before deleting and then zeroes the handle, so a repeat call deletes
  /// nothing; for example, after Dispose and then a finalizer run, the first call deletes once and
  /// the second only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
#pragma warning restore 0114
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAssocProjectedEntityPersSubentIdHolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after this level's pointer is cleared, so the base releases its own upcast handle; it
      // runs even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  public new static OdDbAssocProjectedEntityPersSubentIdHolder cast(Teigha.Core.OdRxObject pObj) {
    // With a current transaction, two wrappers share cPtr: the owning one (true) is registered
    // with the transaction and the caller gets a non-owning one (false), so disposing the returned
    // wrapper leaves the native object alone; with no transaction the caller gets the owning
    // wrapper.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbAssocProjectedEntityPersSubentIdHolder_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbAssocProjectedEntityPersSubentIdHolder ret = null;
    if (mt != null) {
      mt.AddObject((OdDbAssocProjectedEntityPersSubentIdHolder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocProjectedEntityPersSubentIdHolder), cPtr, true));
      ret = (OdDbAssocProjectedEntityPersSubentIdHolder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocProjectedEntityPersSubentIdHolder), cPtr, false);
    } else {
      ret = (OdDbAssocProjectedEntityPersSubentIdHolder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocProjectedEntityPersSubentIdHolder), cPtr, true);
    }
    // A native error is recorded rather than thrown across the call boundary; this check raises it
    // as a managed exception, after the wrapper has been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // false means the wrapper does not own the class descriptor, so disposing it never deletes the
    // descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbAssocProjectedEntityPersSubentIdHolder_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbAssocProjectedEntityPersSubentIdHolder_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is typed only as OdRxObject and is not owned by the wrapper.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbAssocProjectedEntityPersSubentIdHolder_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbAssocProjectedEntityPersSubentIdHolder createObject() {
    // Uses the same transaction-based ownership split as cast, applied to a newly created native
    // object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbAssocProjectedEntityPersSubentIdHolder_createObject();
    OdDbAssocProjectedEntityPersSubentIdHolder ret = null;
    if (mt != null) {
      mt.AddObject((OdDbAssocProjectedEntityPersSubentIdHolder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocProjectedEntityPersSubentIdHolder), cPtr, true));
      ret = (OdDbAssocProjectedEntityPersSubentIdHolder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocProjectedEntityPersSubentIdHolder), cPtr, false);
    } else {
      ret = (OdDbAssocProjectedEntityPersSubentIdHolder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAssocProjectedEntityPersSubentIdHolder), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the native object's class name from a raw pointer, so no wrapper is needed.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbAssocProjectedEntityPersSubentIdHolder_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ method only calls the inherited member of the same name, exposing it under a separate
  /// name in this class.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }
  public string vb_material() {
    return material();
  }

  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }
  public string vb_linetype() {
    return linetype();
  }
  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
