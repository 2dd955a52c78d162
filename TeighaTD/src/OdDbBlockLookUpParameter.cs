/*
 * Wraps a native dynamic-block lookup parameter in a managed class: each member calls the matching
 * TD_DbPINVOKE function with the pointer held in swigCPtr, then rethrows any exception the native
 * side left pending. cast, createObject and getAssociatedLookupGrip turn returned pointers into
 * wrappers through odrxCreateObjectInternalUniversal. When a memory transaction is open, that
 * transaction keeps an owning wrapper and the caller gets a non-owning one. Dispose deletes the
 * native object only while this wrapper still owns it, and then hands off to the base class's
 * cleanup.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// This class defines the behavior for dynamic block look up parameters.  
/// Corresponding C++ library: TD_Db 
/// <group OdDb_Classes>
/// </summary>
public class OdDbBlockLookUpParameter : OdDbBlock1PtParameter {
  /// <summary>
  /// Pointer typed for this class, kept apart from the upcast pointer handed to the base; Dispose
  /// resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer after the native upcast, while this class keeps the original;
  /// cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockLookUpParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockLookUpParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockLookUpParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes, and the flag is cleared first; disposing an owning
        // wrapper twice deletes once, because the second call finds IntPtr.Zero and goes straight
        // to base.Dispose.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockLookUpParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base wrapper still gets its own
      // cleanup.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to convert pObj to this type and wraps whatever pointer comes back.
  /// </summary>
  public new static OdDbBlockLookUpParameter cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockLookUpParameter obj = null;
    // With a transaction open, two wrappers share one pointer: the owning one goes to the
    // transaction, which then governs native lifetime, and the caller's non-owning one leaves the
    // object alone on Dispose.
    if (mt != null) {
      mt.AddObject((OdDbBlockLookUpParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookUpParameter), ret, true));
      obj = (OdDbBlockLookUpParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookUpParameter), ret, false);
    }
    else {
      // Without a transaction, the caller's wrapper owns the native object and deletes it on
      // Dispose.
      obj = (OdDbBlockLookUpParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookUpParameter), ret, true);
    }
    // The pending-exception check runs only after the wrapper is built, so a native error still
    // surfaces as a managed exception before anything is returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// Static class descriptor, wrapped with ownership false, so this wrapper is not the one that
  /// deletes it.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass),TD_DbPINVOKE.OdDbBlockLookUpParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the instance pointer, unlike the static desc(); the result is wrapped without ownership,
  /// as desc() does.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass),TD_DbPINVOKE.OdDbBlockLookUpParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject),TD_DbPINVOKE.OdDbBlockLookUpParameter_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes a new native object and wraps it under the same transaction-based ownership rule as
  /// cast.
  /// </summary>
  public new static OdDbBlockLookUpParameter createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_createObject();
    OdDbBlockLookUpParameter obj = null;
    if (mt != null) {
      mt.AddObject((OdDbBlockLookUpParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookUpParameter), ret, true));
      obj = (OdDbBlockLookUpParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookUpParameter), ret, false);
    }
    else {
      obj = (OdDbBlockLookUpParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookUpParameter), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// The native result arrives as an int and is cast to OdResult without any range check.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockLookUpParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockLookUpParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes the OpenMode as its int value and wraps the grip as cast does, so under an open
  /// transaction the returned grip does not own its native object.
  /// </summary>
  public OdDbBlockLookupGrip getAssociatedLookupGrip(OpenMode arg0) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_getAssociatedLookupGrip(swigCPtr, (int)arg0);
    OdDbBlockLookupGrip obj = null;
    if (mt != null) {
      mt.AddObject((OdDbBlockLookupGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupGrip), ret, true));
      obj = (OdDbBlockLookupGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupGrip), ret, false);
    }
    else {
      obj = (OdDbBlockLookupGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupGrip), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public override bool historyRequired() {
    bool ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_historyRequired(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each getter fetches a fresh string from native code; this wrapper caches none of the three
  /// values.
  /// </summary>
  public string lookupActionName() {
    string ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_lookupActionName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string lookupDescription() {
    string ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_lookupDescription(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string lookupName() {
    string ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_lookupName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLookupActionName(string arg0) {
    TD_DbPINVOKE.OdDbBlockLookUpParameter_setLookupActionName(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLookupDescription(string arg0) {
    TD_DbPINVOKE.OdDbBlockLookUpParameter_setLookupDescription(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLookupName(string arg0) {
    TD_DbPINVOKE.OdDbBlockLookUpParameter_setLookupName(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Static and taking a raw pointer, so it can name the native class without a wrapper; 'new'
  /// hides the base version instead of overriding it.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockLookUpParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  

  /// <summary>
  /// The vb_ members forward to inherited methods under separate names; vb_nodeId is the only one
  /// that is not virtual.
  /// </summary>
  public virtual string vb_name() { return name(); }

  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }

  public uint vb_nodeId() { return nodeId(); }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
