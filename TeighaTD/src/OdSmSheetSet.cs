/*
 * Gives managed callers access to a native sheet set object. Each method passes this wrapper's
 * native handle to a TD_DbPINVOKE entry point, wraps any returned pointer in a managed object, and
 * then rethrows any exception the native side left pending. The constructor hands the upcast
 * pointer to OdSmSubset and keeps this class's own handle, so Dispose must clear both. Getters for
 * referenced objects return wrappers that do not own them, while createObject and cast decide
 * ownership from the current memory transaction.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdSmSheetSet : OdSmSubset {
  /// <summary>
  /// Handle for this class's view of the native object. The base class keeps a separate handle
  /// built from the upcast pointer, so disposing must reset this one and then the base one.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// cMemoryOwn goes only to the base constructor, which sets the inherited swigCMemOwn flag that
  /// Dispose reads. The base gets the pointer converted by OdSmSheetSet_SWIGUpcast rather than cPtr
  /// itself, while this class keeps cPtr unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmSheetSet(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmSheetSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of a NullReferenceException, so setters such as
  /// setAltPageSetups pass a null pointer to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmSheetSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The ownership flag is cleared before delete_OdSmSheetSet,
  /// so a second Dispose cannot free the native object twice. The handle is zeroed even when this
  /// wrapper does not own it, so later calls pass a null pointer. base.Dispose is still needed to
  /// reset the base class's own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmSheetSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to a sheet set. Inside a memory transaction, two wrappers are
  /// built over the same pointer: an owning one handed to the transaction through AddObject, and a
  /// non-owning one returned to the caller. Without a transaction, the returned wrapper owns the
  /// native object. For example, inside a transaction, calling Dispose on the result only zeroes
  /// its handle; the delete comes from the wrapper the transaction holds.
  /// </summary>
  public new static OdSmSheetSet cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSheetSet_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdSmSheetSet ret = null;
    if (tr != null) {
      tr.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSet), cPtr, true));
      ret = (OdSmSheetSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSet),cPtr, false);
    } else {
      ret = (OdSmSheetSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSet), cPtr, true);
    }
    // This check runs after wrapping, so when native code failed, the exception is raised only
    // after the wrappers exist, and in the transaction case the owning wrapper is already
    // registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wrapped with ownership false, so disposing the descriptor never deletes it. isA below asks the
  /// same of this particular instance through swigCPtr.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmSheetSet_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmSheetSet_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped only as a plain OdRxObject without ownership, so callers needing the
  /// protocol type must cast it themselves.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmSheetSet_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast: inside a memory transaction the transaction holds the owning
  /// wrapper and the caller gets a non-owning one; otherwise the caller's wrapper owns the new
  /// native object.
  /// </summary>
  public static OdSmSheetSet createObject() {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdSmSheetSet_createObject();
    OdSmSheetSet ret = null;
    if (tr != null) {
      tr.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSet), cPtr, true));
      ret = (OdSmSheetSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSet),cPtr, false);
    } else {
      ret = (OdSmSheetSet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSet), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned reference is wrapped with ownership false, so disposing it leaves the native
  /// reference in place. setAltPageSetups passes only the argument's native handle.
  /// </summary>
  public virtual OdSmFileReference getAltPageSetups() {
    OdSmFileReference ret = (OdSmFileReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmFileReference), TD_DbPINVOKE.OdSmSheetSet_getAltPageSetups(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAltPageSetups(OdSmFileReference pDwtRef) {
    TD_DbPINVOKE.OdSmSheetSet_setAltPageSetups(swigCPtr, OdSmFileReference.getCPtr(pDwtRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmNamedDbObjectReference getDefAltPageSetup() {
    OdSmNamedDbObjectReference ret = (OdSmNamedDbObjectReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmNamedDbObjectReference), TD_DbPINVOKE.OdSmSheetSet_getDefAltPageSetup(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDefAltPageSetup(OdSmNamedDbObjectReference pAltPageSetup) {
    TD_DbPINVOKE.OdSmSheetSet_setDefAltPageSetup(swigCPtr, OdSmNamedDbObjectReference.getCPtr(pAltPageSetup));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getPromptForDwgName() {
    bool ret = TD_DbPINVOKE.OdSmSheetSet_getPromptForDwgName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPromptForDwgName(bool askForName) {
    TD_DbPINVOKE.OdSmSheetSet_setPromptForDwgName(swigCPtr, askForName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new modifier hides OdSmSubset's method of the same name instead of overriding it, so a
  /// call through an OdSmSubset reference runs the base version. The same holds for getResources,
  /// getCalloutBlocks, getViewCategories and updateSheetCustomProps.
  /// </summary>
  public new virtual OdSmSheetSelSets getSheetSelSets() {
    OdSmSheetSelSets ret = (OdSmSheetSelSets)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmSheetSelSets), TD_DbPINVOKE.OdSmSheetSet_getSheetSelSets__SWIG_0(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new virtual OdSmResources getResources() {
    OdSmResources ret = (OdSmResources)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmResources), TD_DbPINVOKE.OdSmSheetSet_getResources__SWIG_0(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new virtual OdSmCalloutBlocks getCalloutBlocks() {
    OdSmCalloutBlocks ret = (OdSmCalloutBlocks)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCalloutBlocks), TD_DbPINVOKE.OdSmSheetSet_getCalloutBlocks__SWIG_0(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new virtual OdSmViewCategories getViewCategories() {
    OdSmViewCategories ret = (OdSmViewCategories)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmViewCategories), TD_DbPINVOKE.OdSmSheetSet_getViewCategories__SWIG_0(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The getter returns a non-owning wrapper, and the setter hands over only the reference's native
  /// handle; a null argument becomes a zero handle through getCPtr.
  /// </summary>
  public virtual OdSmDbBlockRecordReference getDefLabelBlk() {
    OdSmDbBlockRecordReference ret = (OdSmDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbBlockRecordReference), TD_DbPINVOKE.OdSmSheetSet_getDefLabelBlk(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDefLabelBlk(OdSmDbBlockRecordReference pLabelBlkRef) {
    TD_DbPINVOKE.OdSmSheetSet_setDefLabelBlk(swigCPtr, OdSmDbBlockRecordReference.getCPtr(pLabelBlkRef));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership false, so Dispose on the result does not delete the native options
  /// object.
  /// </summary>
  public virtual OdSmPublishOptions getPublishOptions() {
    OdSmPublishOptions ret = (OdSmPublishOptions)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPublishOptions), TD_DbPINVOKE.OdSmSheetSet_getPublishOptions__SWIG_0(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an int cookie that identifies this registration; pass that same value to unSubscribe
  /// to remove it. Native code receives only the handler's native pointer, not the managed
  /// OdSmEvents object.
  /// </summary>
  public virtual int subscribe(OdSmEvents eventHandler) {
    int ret = TD_DbPINVOKE.OdSmSheetSet_subscribe(swigCPtr, OdSmEvents.getCPtr(eventHandler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void unSubscribe(int cookie) {
    TD_DbPINVOKE.OdSmSheetSet_unSubscribe(swigCPtr, cookie);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public new virtual void updateSheetCustomProps() {
    TD_DbPINVOKE.OdSmSheetSet_updateSheetCustomProps(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of the four project text values has its own native getter and setter pair; the strings
  /// cross the boundary through TD_DbPINVOKE's marshalling.
  /// </summary>
  public virtual string getProjectNumber() {
    string ret = TD_DbPINVOKE.OdSmSheetSet_getProjectNumber(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setProjectNumber(string newVal) {
    TD_DbPINVOKE.OdSmSheetSet_setProjectNumber(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getProjectName() {
    string ret = TD_DbPINVOKE.OdSmSheetSet_getProjectName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setProjectName(string newVal) {
    TD_DbPINVOKE.OdSmSheetSet_setProjectName(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getProjectPhase() {
    string ret = TD_DbPINVOKE.OdSmSheetSet_getProjectPhase(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setProjectPhase(string newVal) {
    TD_DbPINVOKE.OdSmSheetSet_setProjectPhase(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getProjectMilestone() {
    string ret = TD_DbPINVOKE.OdSmSheetSet_getProjectMilestone(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setProjectMilestone(string newVal) {
    TD_DbPINVOKE.OdSmSheetSet_setProjectMilestone(swigCPtr, newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so it needs no wrapper instance to ask native code for the
  /// object's class name. The new modifier hides the base class's version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdSmSheetSet_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
