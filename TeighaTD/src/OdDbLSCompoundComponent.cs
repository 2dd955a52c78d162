/*
 * Wraps a native compound object that holds a list of component object ids, each with a double
 * offset, addressed by uint index. As in its base, every member forwards to TD_DbPINVOKE with this
 * class's own native handle and then rethrows any recorded native error. cast and createObject
 * choose ownership of the returned wrapper by whether a memory transaction is active. Dispose
 * deletes the native object only when owned, then continues through OdDbLSComponent's Dispose.
 * Entries are added with appendComponent, then read, re-offset or removed by position, and
 * numberComponents gives the count.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbLSCompoundComponent : OdDbLSComponent {
  /// <summary>
  /// Handle for this class's own view of the native object, separate from the upcast pointer held
  /// by OdDbLSComponent.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The pointer is upcast by OdDbLSCompoundComponent_SWIGUpcast before reaching the base
  /// constructor, which upcasts again. Each level therefore stores the pointer form its own native
  /// calls expect.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLSCompoundComponent(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLSCompoundComponent_SWIGUpcast(cPtr), cMemoryOwn) {swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLSCompoundComponent obj) {
    // Returns a zero handle for null, so a missing object reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through this class's native destructor entry, then chains to OdDbLSComponent.Dispose.
  /// Because the ownership flag is already false by then, the base skips its own delete and only
  /// zeroes its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
		if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				swigCMemOwn = false;
				TD_DbPINVOKE.delete_OdDbLSCompoundComponent(swigCPtr);
			}
			// Zeroing the handle stops a second Dispose call from reaching the native delete
			// again.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
		base.Dispose(disposing);
	}
  }

  public new static OdDbLSCompoundComponent cast(Teigha.Core.OdRxObject pObj) {
    // Same two-wrapper pattern as the base cast. With a transaction active, the transaction gets
    // the owning wrapper and the caller gets a non-owning one over the same pointer.
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSCompoundComponent_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbLSCompoundComponent ret = null;
    if(memoryTransaction != null)
    {
      memoryTransaction.AddObject((IDisposable)(OdDbLSCompoundComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSCompoundComponent), cPtr, true));
      ret = (OdDbLSCompoundComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSCompoundComponent), cPtr, false);
    }
    else
      ret = (OdDbLSCompoundComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSCompoundComponent), cPtr, true);
    // Any native error is rethrown only after both wrappers exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSCompoundComponent_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSCompoundComponent_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership, whatever its native type.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLSCompoundComponent_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbLSCompoundComponent createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // With no current transaction, the returned wrapper owns the new native object, and its
    // Dispose deletes it.
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSCompoundComponent_createObject();
    OdDbLSCompoundComponent ret = null;
    if(memoryTransaction != null)
    {
      memoryTransaction.AddObject((IDisposable)(OdDbLSCompoundComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSCompoundComponent), cPtr, true));
      ret = (OdDbLSCompoundComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSCompoundComponent), cPtr, false);
    }
    else
      ret = (OdDbLSCompoundComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSCompoundComponent), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void appendComponent(OdDbObjectId compId, double compOffset) {
    // Passes the id's native handle and the offset to the two-argument native overload.
    TD_DbPINVOKE.OdDbLSCompoundComponent_appendComponent__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(compId), compOffset);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void appendComponent(OdDbObjectId compId) {
    // Calls a separate native overload with no offset, so the offset for this entry is whatever
    // that native entry point applies.
    TD_DbPINVOKE.OdDbLSCompoundComponent_appendComponent__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(compId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The index is unsigned, so negative positions cannot be passed. What an index at or past
  /// numberComponents does is left to the native call.
  /// </summary>
  public void deleteComponent(uint nComponent) {
    TD_DbPINVOKE.OdDbLSCompoundComponent_deleteComponent(swigCPtr, nComponent);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on every call, with nothing cached on the managed side.
  /// </summary>
  public uint numberComponents() {
    uint ret = TD_DbPINVOKE.OdDbLSCompoundComponent_numberComponents(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId component(uint nComponent) {
    // The returned id is wrapped with ownership true, so the caller's OdDbObjectId owns the native
    // id it was handed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLSCompoundComponent_component(swigCPtr, nComponent), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the offset for the entry at nComponent, the same index used by component and
  /// deleteComponent.
  /// </summary>
  public double offsetToComponent(uint nComponent) {
    double ret = TD_DbPINVOKE.OdDbLSCompoundComponent_offsetToComponent(swigCPtr, nComponent);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Changes only the offset at nComponent; new entries are added through appendComponent.
  /// </summary>
  public void setOffsetToComponent(uint nComponent, double newOffset) {
    TD_DbPINVOKE.OdDbLSCompoundComponent_setOffsetToComponent(swigCPtr, nComponent, newOffset);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbLSCompoundComponent_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain alias of component(nComponent) with no extra handling.
  /// </summary>
  public OdDbObjectId vb_component(uint nComponent) {
    return component(nComponent);
  }

  /// <summary>
  /// Forwards to drawableType. new virtual hides OdDbLSComponent.vb_drawableType instead of
  /// overriding it, so the method that runs depends on the static type it is called through.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
