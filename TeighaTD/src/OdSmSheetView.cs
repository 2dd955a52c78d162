/*
 * Wraps a native object that holds a named view reference, a category, a number and a title, and
 * forwards each get/set pair to a TD_DbPINVOKE entry point using the stored handle. A wrapper
 * comes from the constructor, from cast on an existing OdRxObject, or from createObject; the last
 * two decide ownership from the current MemoryTransaction. After a native call, the
 * pending-exception slot is checked so that native failures surface as managed exceptions. Dispose
 * deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdSmSheetView : OdSmComponent {
  /// <summary>
  /// This class's own native pointer, kept apart from the upcast pointer held by the base.
  /// HandleRef keeps this wrapper reachable while a native call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmSheetView(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmSheetView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmSheetView obj) {
    // A null wrapper becomes a zero handle, so passing null to a native call sends a null pointer
    // instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The ownership flag is cleared before delete and the handle
  /// is zeroed afterwards, so a second Dispose neither deletes again nor reuses a freed pointer.
  /// base.Dispose runs in both cases.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmSheetView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmSheetView cast(OdRxObject pObj) {
    // With a current transaction, an owning wrapper goes to the transaction and a non-owning one
    // is returned, so disposing the result does not delete the native object. With no transaction,
    // the caller gets the owning wrapper.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSheetView_cast(OdRxObject.getCPtr(pObj));
    OdSmSheetView ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetView), cPtr, true));
      ret = (OdSmSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetView), cPtr, false);
    } else {
      // cast is static and returns new instance of object which is created "in C#"
      ret = (OdSmSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetView), cPtr, true);
    }
      // Throws any exception the native call recorded, after the wrappers have been built.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public new static OdRxClass desc() {
    // The descriptor is wrapped without ownership, so disposing the result leaves the native class
    // descriptor intact.
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheetView_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheetView_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmSheetView_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmSheetView createObject() {
    // Same ownership split as cast: one owning wrapper in the transaction and a non-owning result,
    // or an owning result when there is no transaction.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSheetView_createObject();
    OdSmSheetView ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetView), cPtr, true));
      ret = (OdSmSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetView), cPtr, false);
    } else {
      // createObject is static and returns new instance of object which is created "in C#"
      ret = (OdSmSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetView), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public virtual OdSmDbViewReference getNamedView() {
    // The returned reference does not own its native object, so disposing it does not delete the
    // view reference this object holds.
    OdSmDbViewReference ret = (OdSmDbViewReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbViewReference), TD_DbPINVOKE.OdSmSheetView_getNamedView(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setNamedView(OdSmDbViewReference pViewRef) {
    TD_DbPINVOKE.OdSmSheetView_setNamedView(swigCPtr, OdSmDbViewReference.getCPtr(pViewRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmViewCategory getCategory() {
    OdSmViewCategory ret = (OdSmViewCategory)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmViewCategory), TD_DbPINVOKE.OdSmSheetView_getCategory(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCategory(OdSmViewCategory pViewCat) {
    TD_DbPINVOKE.OdSmSheetView_setCategory(swigCPtr, OdSmViewCategory.getCPtr(pViewCat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getNumber() {
    string ret = TD_DbPINVOKE.OdSmSheetView_getNumber(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setNumber(string num) {
    TD_DbPINVOKE.OdSmSheetView_setNumber(swigCPtr, num);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getTitle() {
    string ret = TD_DbPINVOKE.OdSmSheetView_getTitle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTitle(string title) {
    TD_DbPINVOKE.OdSmSheetView_setTitle(swigCPtr, title);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdSmSheetView_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
