/*
 * Wraps a native collection of OdSmSheetView objects. addView and removeView pass a view's native
 * pointer, clear empties the collection through its own entry point, and getEnumerator returns a
 * walker over its contents. Construction, cast, createObject and Dispose follow the pattern used
 * by OdSmSheetView: a new wrapper's ownership depends on whether a MemoryTransaction is current,
 * and the native object is deleted only by an owning wrapper.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdSmSheetViews : OdSmComponent {
  /// <summary>
  /// Pointer to the native collection in this class's own type, separate from the upcast one given
  /// to the base.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmSheetViews(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmSheetViews_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmSheetViews obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before deleting and zeroing the handle afterwards makes repeated Dispose
  /// calls harmless. The base is disposed whether or not a handle was still held.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmSheetViews(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmSheetViews cast(OdRxObject pObj) {
    // When a transaction is current, it keeps the owning wrapper and the caller gets a non-owning
    // view of the same pointer. Otherwise the caller's wrapper owns it and deletes the native
    // object on Dispose.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSheetViews_cast(OdRxObject.getCPtr(pObj));
    OdSmSheetViews ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSheetViews)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetViews), cPtr, true));
      ret = (OdSmSheetViews)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetViews), cPtr, false);
    } else {
      // cast is static and returns new instance of object which is created "in C#"
      ret = (OdSmSheetViews)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetViews), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public new static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheetViews_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSheetViews_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped without ownership, and a null protocolClass reaches native code as a
    // zero pointer.
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmSheetViews_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmSheetViews createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSheetViews_createObject();
    OdSmSheetViews ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSheetViews)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetViews), cPtr, true));
      ret = (OdSmSheetViews)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetViews), cPtr, false);
    } else {
      // createObject is static and returns new instance of object which is created "in C#"
      ret = (OdSmSheetViews)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetViews), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// The new modifier hides the base member, so a call through an OdSmComponent reference runs the
  /// base version, not this one. The enumerator follows the transaction ownership split: an owning
  /// copy goes to the transaction, or the result owns it when none is current.
  /// </summary>
  public virtual new OdSmEnumSheetView getEnumerator() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSheetViews_getEnumerator(swigCPtr);
    OdSmEnumSheetView ret = null;
    if (mt != null) {
      mt.AddObject((OdSmEnumSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumSheetView), cPtr, true));
      ret = (OdSmEnumSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumSheetView), cPtr, false);
    } else {
      ret = (OdSmEnumSheetView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumSheetView), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// This overrides the base, so clear called through a base reference still reaches
  /// OdSmSheetViews_clear.
  /// </summary>
  public override void clear() {
    TD_DbPINVOKE.OdSmSheetViews_clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addView(OdSmSheetView view) {
    // A null view becomes a zero handle through getCPtr and is passed on to native code unchanged.
    TD_DbPINVOKE.OdSmSheetViews_addView(swigCPtr, OdSmSheetView.getCPtr(view));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeView(OdSmSheetView view) {
    TD_DbPINVOKE.OdSmSheetViews_removeView(swigCPtr, OdSmSheetView.getCPtr(view));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and given a raw pointer, so no wrapper instance is needed to read the native class
  /// name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdSmSheetViews_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
