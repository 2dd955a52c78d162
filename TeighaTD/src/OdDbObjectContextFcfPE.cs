/*
 * Wraps a native protocol-extension object for object contexts in a managed class and forwards
 * each call through TD_DbPINVOKE using the native pointer kept in swigCPtr. The methods that
 * return new wrappers (cast, createObject, createContextData) choose who owns the native pointer
 * based on whether a MemoryManager transaction is current. After every native call, a pending
 * native exception is rethrown before any result is returned. Dispose deletes the native object
 * only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbObjectContextFcfPE : OdDbObjectContextPE {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextFcfPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextFcfPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextFcfPE obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of this
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this)
	{
		// The handle is cleared below, so a second Dispose skips this block and the native delete
		// runs at most once.
		if(swigCPtr.Handle != IntPtr.Zero)
		{
			if (swigCMemOwn) {
				// Ownership is dropped before the delete, so nothing later treats this wrapper as
				// the owner.
				swigCMemOwn = false;
				TD_DbPINVOKE.delete_OdDbObjectContextFcfPE(swigCPtr);
			}

			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}

		// Base disposal runs whether or not a native object was held.
		base.Dispose(disposing);
	}
  }


  public static OdDbObjectContextFcfPE cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr p = TD_DbPINVOKE.OdDbObjectContextFcfPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj) );
  	OdDbObjectContextFcfPE ret_obj = null;
    // With an active transaction, an owning wrapper is registered with the transaction, and the
    // caller gets a second, non-owning wrapper on the same pointer. Without a transaction, the
    // caller's wrapper owns the pointer.
    if(mt != null)
    {
		mt.AddObject ( (OdDbObjectContextFcfPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextFcfPE), p, true));
	    ret_obj = (OdDbObjectContextFcfPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextFcfPE), p, false);
    }else
	    ret_obj = (OdDbObjectContextFcfPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextFcfPE), p, true);
	// This check runs after wrapping, so a native failure surfaces here as a managed exception
	// instead of a returned object.
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret_obj;
  }

  public static Teigha.Core.OdRxClass desc() {
	// The wrapper is made with ownership false, so disposing the returned class descriptor deletes
	// nothing natively.
	Teigha.Core.OdRxClass ret_obj = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextFcfPE_desc(), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret_obj;
  }


  public override Teigha.Core.OdRxClass isA() {
	Teigha.Core.OdRxClass ret_obj = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextFcfPE_isA(swigCPtr), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret_obj;
  }


  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
	// The result is also non-owning, so the caller never deletes the native object it refers to.
	Teigha.Core.OdRxObject ret_obj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextFcfPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret_obj;
  }

  public static OdDbObjectContextFcfPE createObject() {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr p = TD_DbPINVOKE.OdDbObjectContextFcfPE_createObject();
  	OdDbObjectContextFcfPE ret_obj = null;
    // The ownership split is the same as in cast.
    if(mt != null)
    {
		mt.AddObject ( (OdDbObjectContextFcfPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextFcfPE), p, true));
	    ret_obj = (OdDbObjectContextFcfPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextFcfPE), p, false);
    }else
	    ret_obj = (OdDbObjectContextFcfPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextFcfPE), p, true);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret_obj;
  }


  public override OdDbObjectContextData createContextData(OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	// All three arguments reach native code as raw pointers through getCPtr, and a null argument
	// is passed as a null pointer.
	IntPtr p = TD_DbPINVOKE.OdDbObjectContextFcfPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def) );
  	OdDbObjectContextData ret_obj = null;
    // The returned context data follows the same transaction ownership rule as cast.
    if(mt != null)
    {
		mt.AddObject ( (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), p, true));
	    ret_obj = (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), p, false);
    }else
	    ret_obj = (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextData), p, true);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret_obj;
  }

  protected static string getRealClassName(IntPtr ptr) {
	// The query takes a raw pointer rather than a wrapper, so it needs no instance of this class.
	string ret_obj = TD_DbPINVOKE.OdDbObjectContextFcfPE_getRealClassName(ptr);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret_obj;
  }
}

} // Teigha.TD namespace
