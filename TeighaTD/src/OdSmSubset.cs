/*
 * Wraps a native object that keeps a file reference, a default layout reference, two flags, and an
 * ordered set of child components. Through its methods, callers create, import, insert, reorder
 * and remove sheets and nested subsets. Calls that produce new objects (createObject, cast,
 * addNewSheet, importSheet, createSubset, getSheetEnumerator) check the current MemoryTransaction:
 * if one exists, it holds an owning wrapper and the caller gets a non-owning one; otherwise the
 * caller owns the result. Getters for stored references return non-owning wrappers. After a native
 * call, the pending-exception slot is checked so that errors are rethrown in managed code.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdSmSubset : OdSmComponent {
  /// <summary>
  /// Native pointer for this class's entry points, separate from the upcast pointer held by
  /// OdSmComponent.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmSubset(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmSubset_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmSubset obj) {
    // Returns a zero handle for null, which is how optional arguments such as beforeComp reach
    // native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks on this instance. Clearing swigCMemOwn before delete_OdSmSubset and zeroing swigCPtr
  /// afterwards means a second call neither deletes again nor uses a stale pointer. base.Dispose
  /// always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmSubset(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmSubset cast(OdRxObject pObj) {
    // With a transaction, two wrappers share cPtr: the owning one is registered in the transaction
    // and the non-owning one is returned. Disposing the returned one leaves the native object for
    // the transaction to release.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSubset_cast(OdRxObject.getCPtr(pObj));
    OdSmSubset ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, true));
      ret = (OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, false);
    } else {
      // cast is static and returns new instance of object which is created "in C#"
      ret = (OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, true);
    }
      // Checked after both wrappers are created, so a recorded native error is thrown only once
      // the transaction already holds its wrapper.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public new static OdRxClass desc() {
    // Non-owning wrapper, so disposing the descriptor has no effect on the native class record.
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSubset_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmSubset_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is non-owning; a null protocolClass is sent as a zero pointer.
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmSubset_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmSubset createObject() {
    // Uses the same ownership split as cast. Without a transaction, the caller must dispose the
    // result to release the new native object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSubset_createObject();
    OdSmSubset ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, true));
      ret = (OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, false);
    } else {
      // createObject is static and returns new instance of object which is created "in C#"
      ret = (OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public virtual OdSmFileReference getNewSheetLocation() {
    // Non-owning: disposing the returned file reference does not delete the one this object
    // stores.
    OdSmFileReference ret = (OdSmFileReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmFileReference), TD_DbPINVOKE.OdSmSubset_getNewSheetLocation(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setNewSheetLocation(OdSmFileReference pFileRef) {
    // A null pFileRef becomes a zero handle and goes to native code unchanged.
    TD_DbPINVOKE.OdSmSubset_setNewSheetLocation(swigCPtr, OdSmFileReference.getCPtr(pFileRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmDbLayoutReference getDefDwtLayout() {
    // The layout reference comes back without ownership, like getNewSheetLocation.
    OdSmDbLayoutReference ret = (OdSmDbLayoutReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbLayoutReference), TD_DbPINVOKE.OdSmSubset_getDefDwtLayout(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDefDwtLayout(OdSmDbLayoutReference pLayoutRef) {
    TD_DbPINVOKE.OdSmSubset_setDefDwtLayout(swigCPtr, OdSmDbLayoutReference.getCPtr(pLayoutRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getPromptForDwt() {
    // The flag is read directly from native code, and no state is cached in this wrapper.
    bool ret = TD_DbPINVOKE.OdSmSubset_getPromptForDwt(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPromptForDwt(bool askForDwt) {
    TD_DbPINVOKE.OdSmSubset_setPromptForDwt(swigCPtr, askForDwt);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getOverrideSheetPublish() {
    bool ret = TD_DbPINVOKE.OdSmSubset_getOverrideSheetPublish(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setOverrideSheetPublish(bool override_) {
    TD_DbPINVOKE.OdSmSubset_setOverrideSheetPublish(swigCPtr, override_);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmEnumComponent getSheetEnumerator() {
    // The enumerator follows the transaction ownership rule, so without a transaction the caller
    // owns and should dispose it.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSubset_getSheetEnumerator(swigCPtr);
    OdSmEnumComponent ret = null;
    if (mt != null) {
      mt.AddObject((OdSmEnumComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumComponent), cPtr, true));
      ret = (OdSmEnumComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumComponent), cPtr, false);
    } else {
      ret = (OdSmEnumComponent)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumComponent), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public virtual OdSmSheet addNewSheet(string name, string desc) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // name and desc are marshalled as strings. The new sheet's wrapper takes ownership under the
    // same transaction rule as createObject.
    IntPtr cPtr = TD_DbPINVOKE.OdSmSubset_addNewSheet(swigCPtr, name, desc);
    OdSmSheet ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), cPtr, true));
      ret = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), cPtr, false);
    } else {
      ret = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// The two-argument form calls OdSmSubset_insertComponent__SWIG_0, which also passes beforeComp.
  /// A null beforeComp is sent as a zero pointer, not redirected to the one-argument entry.
  /// </summary>
  public virtual void insertComponent(OdSmComponent newSheet, OdSmComponent beforeComp) {
    TD_DbPINVOKE.OdSmSubset_insertComponent__SWIG_0(swigCPtr, OdSmComponent.getCPtr(newSheet), OdSmComponent.getCPtr(beforeComp));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The one-argument form calls its own entry point, OdSmSubset_insertComponent__SWIG_1, with only
  /// the new component.
  /// </summary>
  public virtual void insertComponent(OdSmComponent newSheet) {
    TD_DbPINVOKE.OdSmSubset_insertComponent__SWIG_1(swigCPtr, OdSmComponent.getCPtr(newSheet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Mirrors insertComponent, but the second component is passed as afterComp to
  /// OdSmSubset_insertComponentAfter__SWIG_0.
  /// </summary>
  public virtual void insertComponentAfter(OdSmComponent newSheet, OdSmComponent afterComp) {
    TD_DbPINVOKE.OdSmSubset_insertComponentAfter__SWIG_0(swigCPtr, OdSmComponent.getCPtr(newSheet), OdSmComponent.getCPtr(afterComp));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the separate OdSmSubset_insertComponentAfter__SWIG_1 entry and passes no anchor
  /// component.
  /// </summary>
  public virtual void insertComponentAfter(OdSmComponent newSheet) {
    TD_DbPINVOKE.OdSmSubset_insertComponentAfter__SWIG_1(swigCPtr, OdSmComponent.getCPtr(newSheet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmSheet importSheet(OdSmDbLayoutReference pLayoutRef) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Passes the layout reference's native pointer. The returned sheet is owned by the caller or
    // by the current transaction.
    IntPtr cPtr = TD_DbPINVOKE.OdSmSubset_importSheet(swigCPtr, OdSmDbLayoutReference.getCPtr(pLayoutRef));
    OdSmSheet ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), cPtr, true));
      ret = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), cPtr, false);
    } else {
      ret = (OdSmSheet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheet), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public virtual void removeSheet(OdSmSheet sheet) {
    // Only the native pointer is passed, so the managed sheet wrapper is neither disposed nor
    // changed by this call.
    TD_DbPINVOKE.OdSmSubset_removeSheet(swigCPtr, OdSmSheet.getCPtr(sheet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmSubset createSubset(string name, string desc) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The nested subset is wrapped under the transaction ownership rule, and its wrapper uses this
    // same class.
    IntPtr cPtr = TD_DbPINVOKE.OdSmSubset_createSubset(swigCPtr, name, desc);
    OdSmSubset ret = null;
    if (mt != null) {
      mt.AddObject((OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, true));
      ret = (OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, false);
    } else {
      ret = (OdSmSubset)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSubset), cPtr, true);
    }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public virtual void removeSubset(OdSmSubset subset) {
    TD_DbPINVOKE.OdSmSubset_removeSubset(swigCPtr, OdSmSubset.getCPtr(subset));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void notifyRegisteredEventHandlers(OdSmEvent event_, OdSmPersist comp) {
    // The enum is passed as its integer value, so native code receives the underlying number of
    // event_.
    TD_DbPINVOKE.OdSmSubset_notifyRegisteredEventHandlers(swigCPtr, (int)event_, OdSmPersist.getCPtr(comp));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void updateInMemoryDwgHints() {
    TD_DbPINVOKE.OdSmSubset_updateInMemoryDwgHints(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and given a raw pointer, so the native class name can be read without a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdSmSubset_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
