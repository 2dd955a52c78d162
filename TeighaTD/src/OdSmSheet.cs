/*
 * Wraps a native sheet object in a managed class. Every method passes swigCPtr to a TD_DbPINVOKE
 * entry point, then rethrows any exception the native side left pending. Instances come from
 * createObject or cast, and whether a MemoryTransaction is current decides who owns the wrapper.
 * Dispose deletes the native object only when this wrapper owns it. All properties are read and
 * written straight through to the native object, and nothing is cached on the managed side: the
 * string fields, the do-not-plot flag, the layout reference and the sheet-view collection.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

using Teigha.Core;

public class OdSmSheet : OdSmComponent {
  /// <summary>
  /// Pointer to the native object as this type. The base class holds a separately upcast pointer,
  /// so the two are not interchangeable.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the pointer converted by OdSmSheet_SWIGUpcast, while swigCPtr keeps the
  /// unconverted one. cMemoryOwn goes to the base and later decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmSheet(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmSheet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmSheet obj) {
    // A null wrapper maps to a zero handle, so setters such as setLayout send a null native
    // pointer rather than failing on a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private Object locker = new Object();

  protected override void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose cannot free the
          // same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmSheet(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip the native part, but base.Dispose
        // still runs every time.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmSheet cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmSheet_cast(OdRxObject.getCPtr(pObj));
    OdSmSheet cRet = null; 
    // Under a transaction, an owning wrapper is registered with it and a second, non-owning
    // wrapper over the same pointer is returned, so release follows the transaction. Without one,
    // the caller's wrapper owns the object.
    if (mt != null)
    {
      mt.AddObject((OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), ret, true));
      cRet = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), ret, false);
    } 
    else 
      cRet = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), ret, true);
    // The check comes after the wrappers are built, so a native failure still ends as a managed
    // exception instead of returning cRet.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return cRet;
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes it.
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheet_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheet_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The protocol class goes in as its raw handle, with null becoming a zero pointer. The result
    // is wrapped as a plain OdRxObject without ownership.
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmSheet_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmSheet createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmSheet_createObject();
    OdSmSheet cRet = null; 
    // Same ownership split as cast, applied to a newly created native sheet.
    if (mt != null)
    {
      mt.AddObject((OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), ret, true));
      cRet = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), ret, false);
    } 
    else 
      cRet = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return cRet;
  }

  public virtual string getNumber() {
    string ret = TD_DbPINVOKE.OdSmSheet_getNumber(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setNumber(string arg0) {
    // The string reaches the native setter unchanged. No null or empty check is made here, and the
    // same holds for the other string setters.
    TD_DbPINVOKE.OdSmSheet_setNumber(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getTitle() {
    string ret = TD_DbPINVOKE.OdSmSheet_getTitle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTitle(string arg0) {
    TD_DbPINVOKE.OdSmSheet_setTitle(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmDbLayoutReference getLayout() {
    // The layout reference is wrapped without ownership, so disposing it leaves the native
    // reference in place.
    OdSmDbLayoutReference ret = (OdSmDbLayoutReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbLayoutReference), TD_DbPINVOKE.OdSmSheet_getLayout(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setLayout(OdSmDbLayoutReference pLayoutRef) {
    // A null pLayoutRef is sent as a zero pointer through getCPtr.
    TD_DbPINVOKE.OdSmSheet_setLayout(swigCPtr, OdSmDbLayoutReference.getCPtr(pLayoutRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getDoNotPlot() {
    bool ret = TD_DbPINVOKE.OdSmSheet_getDoNotPlot(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDoNotPlot(bool doNotPlot) {
    TD_DbPINVOKE.OdSmSheet_setDoNotPlot(swigCPtr, doNotPlot);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmSheetViews getSheetViews() {
    // The view collection also comes back as a non-owning wrapper.
    OdSmSheetViews ret = (OdSmSheetViews)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetViews), TD_DbPINVOKE.OdSmSheet_getSheetViews(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getRevisionNumber() {
    string ret = TD_DbPINVOKE.OdSmSheet_getRevisionNumber(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRevisionNumber(string newVal) {
    TD_DbPINVOKE.OdSmSheet_setRevisionNumber(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getRevisionDate() {
    string ret = TD_DbPINVOKE.OdSmSheet_getRevisionDate(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setRevisionDate(string newVal) {
    TD_DbPINVOKE.OdSmSheet_setRevisionDate(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getIssuePurpose() {
    string ret = TD_DbPINVOKE.OdSmSheet_getIssuePurpose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setIssuePurpose(string newVal) {
    TD_DbPINVOKE.OdSmSheet_setIssuePurpose(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getCategory() {
    string ret = TD_DbPINVOKE.OdSmSheet_getCategory(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCategory(string newVal) {
    TD_DbPINVOKE.OdSmSheet_setCategory(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Static and taking a bare pointer, so it works without any wrapper instance.
    string ret = TD_DbPINVOKE.OdSmSheet_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
