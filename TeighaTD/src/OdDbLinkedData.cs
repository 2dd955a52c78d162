/*
 * Wraps a native linked-data object in a managed class that holds a name and a description and
 * forwards each call through TD_DbPINVOKE with the pointer in swigCPtr. Pending native exceptions
 * are rethrown after each call. The cast and createObject factories hand ownership to the current
 * memory transaction when one exists, and Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

public class OdDbLinkedData : OdDbObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the OdDbObject base while the original pointer is kept in swigCPtr.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLinkedData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLinkedData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLinkedData obj) {
    // Null maps to a zero handle, so native calls receive a null pointer rather than a managed
    // exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning disable 0628
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the delete means a repeated Dispose cannot free the native
          // object twice, and base.Dispose sees swigCMemOwn false.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLinkedData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
#pragma warning restore 0628


  public static new OdDbLinkedData cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ptr = TD_DbPINVOKE.OdDbLinkedData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdDbLinkedData ret = null;
	// When a transaction exists, it holds the owning wrapper and the caller gets a non-owning twin
	// on the same pointer; otherwise the returned wrapper owns it.
	if (mt != null) {
	  OdDbLinkedData tmp = (OdDbLinkedData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinkedData), ptr, true);
	  mt.AddObject(tmp);
	  ret = (OdDbLinkedData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinkedData), ptr, false);
	} else {
	  ret = (OdDbLinkedData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinkedData), ptr, true);
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
	Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLinkedData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
	Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLinkedData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
	// The result is typed only as OdRxObject and is wrapped without ownership.
	Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLinkedData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbLinkedData createObject() {
	// Creates a new native object with the same ownership split as cast.
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ptr = TD_DbPINVOKE.OdDbLinkedData_createObject();
	OdDbLinkedData ret = null;
	if (mt != null) {
	  OdDbLinkedData tmp = (OdDbLinkedData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinkedData), ptr, true);
	  mt.AddObject(tmp);
	  ret = (OdDbLinkedData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinkedData), ptr, false);
	} else {
	  ret = (OdDbLinkedData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinkedData), ptr, true);
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can override the name; vb_name below forwards to it.
  /// </summary>
  public virtual string name() {
    string ret = TD_DbPINVOKE.OdDbLinkedData_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string name) {
    TD_DbPINVOKE.OdDbLinkedData_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string description() {
    string ret = TD_DbPINVOKE.OdDbLinkedData_description(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDescription(string description) {
    TD_DbPINVOKE.OdDbLinkedData_setDescription(swigCPtr, description);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The int status from native code is cast to OdResult; only pending exceptions are thrown.
    int ret = TD_DbPINVOKE.OdDbLinkedData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbLinkedData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLinkedData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLinkedData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer, so it works without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbLinkedData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vb_name and vb_drawableType forward to name and drawableType through virtual methods of this
  /// class.
  /// </summary>
  public virtual string vb_name() { return name(); } 

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); } 

}

}
