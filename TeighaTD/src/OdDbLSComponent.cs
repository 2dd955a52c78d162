/*
 * Wraps a native object in a managed class. Every member forwards to an entry point in
 * TD_DbPINVOKE, passing the stored native handle, and then rethrows any native error recorded
 * during the call. Instances come from cast or createObject, which decide whether the returned
 * wrapper owns the native object by checking for an active memory transaction. Dispose deletes the
 * native object only when this wrapper owns it, then hands off to the base chain. The component
 * type, description and fixed-size UID go straight to and from the native side, with no managed
 * caching.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbLSComponent : OdDbLSObject {
  /// <summary>
  /// Native pointer exactly as passed to the constructor, used by every call in this class. It is
  /// set to zero once Dispose has run, which is how a repeat Dispose call skips the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base constructor gets the pointer after OdDbLSComponent_SWIGUpcast, so base-class calls
  /// see the base view of the same native object while this class keeps the original pointer.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLSComponent(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLSComponent_SWIGUpcast(cPtr), cMemoryOwn) {swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLSComponent obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so two concurrent Dispose calls cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
		if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				// The ownership flag is cleared before the delete call, so it already reads false
				// when base.Dispose runs next.
				swigCMemOwn = false;
				TD_DbPINVOKE.delete_OdDbLSComponent(swigCPtr);
			}
			// Zeroing the handle means later Dispose calls skip this block and only reach
			// base.Dispose.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
		base.Dispose(disposing);
	}
  }

  public new static OdDbLSComponent cast(Teigha.Core.OdRxObject pObj) {
    // When a memory transaction is current, two wrappers are made over the same pointer. An owning
    // one goes to the transaction and a non-owning one is returned, so releasing the native object
    // rests with the transaction's copy. With no transaction, the returned wrapper owns it.
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSComponent_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbLSComponent ret = null;
    if(memoryTransaction != null)
    {
      memoryTransaction.AddObject((IDisposable)(OdDbLSComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSComponent), cPtr, true));
      ret = (OdDbLSComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSComponent), cPtr, false);
    }
    else
      ret = (OdDbLSComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSComponent), cPtr, true);
    // Native failures are stored during the call and rethrown here as a managed exception, after
    // the wrapper has already been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // Created with ownership false, so disposing the returned class descriptor never deletes the
    // native one.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSComponent_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSComponent_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLSComponent_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbLSComponent createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSComponent_createObject();
    OdDbLSComponent ret = null;
    if(memoryTransaction != null)
    {
      memoryTransaction.AddObject((IDisposable)(OdDbLSComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSComponent), cPtr, true));
      ret = (OdDbLSComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSComponent), cPtr, false);
    }
    else
      ret = (OdDbLSComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSComponent), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbLSComponentType componentType() {
    // The native int is cast to the enum with no range check, so an unknown native value passes
    // through as an unnamed enum value.
    OdDbLSComponentType ret = (OdDbLSComponentType)TD_DbPINVOKE.OdDbLSComponent_componentType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setComponentType(OdDbLSComponentType type) {
    TD_DbPINVOKE.OdDbLSComponent_setComponentType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte[] componentUID() {
    // The native fixed-size UID buffer is converted to a managed byte array by
    // Helpers.UnMarshalbyteFixedArray.
    byte[] ret = Teigha.Core.Helpers.UnMarshalbyteFixedArray(TD_DbPINVOKE.OdDbLSComponent_componentUID(swigCPtr));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string description() {
    string ret = TD_DbPINVOKE.OdDbLSComponent_description(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDescription(string str) {
    TD_DbPINVOKE.OdDbLSComponent_setDescription(swigCPtr, str);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so it needs no wrapper instance. The new keyword hides the base
  /// version instead of overriding it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbLSComponent_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType. Declared new virtual, so it hides the base
  /// vb_drawableType and starts a fresh virtual slot here.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
