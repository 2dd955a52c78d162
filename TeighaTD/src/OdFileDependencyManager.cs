using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdFileDependencyManager : OdRxObject {
  private HandleRef swigCPtr;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdFileDependencyManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdFileDependencyManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdFileDependencyManager obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps a concurrent Dispose and finalizer from both deleting the native object.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // This is cleared before the delete so the base class, reading the same flag, does not
          // delete again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdFileDependencyManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This always runs; the base frees nothing once the flag is false.
      base.Dispose(disposing);
    }
  }

  public static OdFileDependencyManager cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdFileDependencyManager_cast(OdRxObject.getCPtr(pObj));
    OdFileDependencyManager ret = null;
    // Under a transaction, the transaction owns one wrapper and the caller gets a non-owning one,
    // so the native object outlives the caller's Dispose until the transaction ends.
    if(mt != null){
      mt.AddObject((OdFileDependencyManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyManager), cPtr, true));
      ret = (OdFileDependencyManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyManager), cPtr, false);
    }
    else
      ret = (OdFileDependencyManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyManager), cPtr, true);
    // Wrappers are already created and registered when this check throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdFileDependencyManager_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdFileDependencyManager_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdFileDependencyManager_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdFileDependencyManager createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdFileDependencyManager_createObject();
    OdFileDependencyManager ret = null;
    if(mt != null){
      mt.AddObject((OdFileDependencyManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyManager), cPtr, true));
      ret = (OdFileDependencyManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyManager), cPtr, false);
    }
    else
      ret = (OdFileDependencyManager)Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyManager), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void clearXRefEntries() {
    TD_DbPINVOKE.OdFileDependencyManager_clearXRefEntries(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count is unsigned, so it can never be negative, and zero is a valid result.
  /// </summary>
  public virtual uint countEntries() {
    uint ret = TD_DbPINVOKE.OdFileDependencyManager_countEntries(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each createEntry overload calls its own native entry point; the managed side never fills in
  /// omitted trailing arguments.
  /// </summary>
  public virtual uint createEntry(string feature, string fullFileName) {
    uint ret = TD_DbPINVOKE.OdFileDependencyManager_createEntry__SWIG_0(swigCPtr, feature, fullFileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint createEntry(string feature, string fullFileName, bool affectsGraphics) {
    uint ret = TD_DbPINVOKE.OdFileDependencyManager_createEntry__SWIG_1(swigCPtr, feature, fullFileName, affectsGraphics);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint createEntry(string feature, string fullFileName, bool affectsGraphics, bool noIncrement) {
    uint ret = TD_DbPINVOKE.OdFileDependencyManager_createEntry__SWIG_2(swigCPtr, feature, fullFileName, affectsGraphics, noIncrement);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult eraseEntry(string feature, string fullFileName) {
    // Failure comes back as a returned status rather than an exception, unless the native call
    // also set a pending error, so callers must check it. A native value outside the named
    // OdResult members still converts without error.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_eraseEntry__SWIG_0(swigCPtr, feature, fullFileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult eraseEntry(string feature, string fullFileName, bool forceRemove) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_eraseEntry__SWIG_1(swigCPtr, feature, fullFileName, forceRemove);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload selects the entry by index instead of by feature and file name, and calls a
  /// separate native entry point.
  /// </summary>
  public virtual Teigha.Core.OdResult eraseEntry(uint fdlIndex) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_eraseEntry__SWIG_2(swigCPtr, fdlIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult eraseEntry(uint fdlIndex, bool forceRemove) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_eraseEntry__SWIG_3(swigCPtr, fdlIndex, forceRemove);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each iteratorInitialize overload maps to a different native entry point, and later flags are
  /// never defaulted here.
  /// </summary>
  public virtual void iteratorInitialize() {
    TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void iteratorInitialize(string feature) {
    TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_1(swigCPtr, feature);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void iteratorInitialize(string feature, bool modifiedOnly) {
    TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_2(swigCPtr, feature, modifiedOnly);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void iteratorInitialize(string feature, bool modifiedOnly, bool affectsGraphicsOnly) {
    TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_3(swigCPtr, feature, modifiedOnly, affectsGraphicsOnly);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void iteratorInitialize(string feature, bool modifiedOnly, bool affectsGraphicsOnly, bool walkXRefTree) {
    TD_DbPINVOKE.OdFileDependencyManager_iteratorInitialize__SWIG_4(swigCPtr, feature, modifiedOnly, affectsGraphicsOnly, walkXRefTree);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint iteratorNext() {
    // The value is unsigned, so no negative result can signal an end; any sentinel is a
    // non-negative value chosen by the native side.
    uint ret = TD_DbPINVOKE.OdFileDependencyManager_iteratorNext(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult updateEntry(string feature, string fullFileName) {
    // As with eraseEntry, the outcome is a returned status that the caller has to inspect.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_updateEntry__SWIG_0(swigCPtr, feature, fullFileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult updateEntry(uint index) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdFileDependencyManager_updateEntry__SWIG_1(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdFileDependencyManager_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
