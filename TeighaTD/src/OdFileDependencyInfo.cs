/*
 * Wraps a native file-dependency record so managed code can read and write its fields through the
 * P/Invoke functions in TD_DbPINVOKE. Each instance holds a HandleRef to the native object, and
 * every member passes that handle to one native function and then rethrows any exception the
 * native side left pending. Instances come from createObject or cast. When a MemoryTransaction is
 * current, these hand an owning wrapper to the transaction and return a separate non-owning
 * wrapper to the caller. Dispose deletes the native object only while this wrapper still owns it,
 * then clears the handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdFileDependencyInfo : Teigha.Core.OdRxObject {
  /// <summary>
  /// Holds the pointer exactly as received, while the base class is given the upcast pointer.
  /// HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdFileDependencyInfo(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdFileDependencyInfo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdFileDependencyInfo obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here with a NullReferenceException.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance stops two threads from both passing the ownership check and deleting
    // the same native object.
    lock (this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call, so a second Dispose finds swigCMemOwn
          // false and cannot delete again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdFileDependencyInfo(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any later member
        // call passes a null pointer to native code.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class still gets to release its
      // own state.
      base.Dispose(disposing);
    }
  }

  public static OdFileDependencyInfo cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The conversion is done natively; getCPtr turns a null pObj into a zero handle.
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdFileDependencyInfo_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdFileDependencyInfo ret = null;
    if(mt != null) {
      // With a transaction, two wrappers share one pointer: the owning one goes to the
      // transaction, and the caller receives a non-owning one, so disposing the returned object
      // never deletes the native object.
      mt.AddObject(ret = (OdFileDependencyInfo)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyInfo), cPtr, true));
      ret = (OdFileDependencyInfo)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyInfo), cPtr, false);
    }
    else
      ret = (OdFileDependencyInfo)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyInfo), cPtr, true);
    // Checked only after the wrapper is built, so a native failure surfaces as an exception
    // instead of a returned object.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Wrapped with ownership false, so disposing the returned descriptor never deletes the native
    // class description.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdFileDependencyInfo_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Reports the class of the native object itself, which can differ from desc() for a derived
    // native type. It is wrapped non-owning, as in desc.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdFileDependencyInfo_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Returns the native object's extension for protocolClass, wrapped as a plain OdRxObject
    // without ownership.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdFileDependencyInfo_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdFileDependencyInfo createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Follows the same ownership split as cast: owning wrapper to the current transaction if there
    // is one, otherwise to the caller.
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdFileDependencyInfo_createObject();
    OdFileDependencyInfo ret = null;
    if(mt != null) {
      mt.AddObject(ret = (OdFileDependencyInfo)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyInfo), cPtr, true));
      ret = (OdFileDependencyInfo)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyInfo), cPtr, false);
    }
    else
      ret = (OdFileDependencyInfo)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdFileDependencyInfo), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void copyFrom(Teigha.Core.OdRxObject pSource) {
    // The copy happens entirely on the native side; a null pSource reaches native code as a zero
    // handle.
    TD_DbPINVOKE.OdFileDependencyInfo_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This and every property below read and write the native field directly with no managed cache.
  /// A set is visible at once to native code, and a get always reflects the current native value.
  /// </summary>
  public string m_FullFileName {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_FullFileName_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdFileDependencyInfo_m_FullFileName_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_FileName {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_FileName_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdFileDependencyInfo_m_FileName_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_FoundPath {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_FoundPath_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdFileDependencyInfo_m_FoundPath_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_FingerprintGuid {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_FingerprintGuid_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdFileDependencyInfo_m_FingerprintGuid_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_VersionGuid {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_VersionGuid_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdFileDependencyInfo_m_VersionGuid_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public string m_Feature {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_Feature_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = TD_DbPINVOKE.OdFileDependencyInfo_m_Feature_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Booleans are marshaled per call; there is no managed backing field to fall out of step with
  /// the native one.
  /// </summary>
  public bool m_bIsModified {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_bIsModified_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdFileDependencyInfo_m_bIsModified_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool m_bAffectsGraphics {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_bAffectsGraphics_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = TD_DbPINVOKE.OdFileDependencyInfo_m_bAffectsGraphics_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The integer properties carry 32-bit values, so each one holds only values from int.MinValue to
  /// int.MaxValue.
  /// </summary>
  public int m_nIndex {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_nIndex_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdFileDependencyInfo_m_nIndex_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a raw int; no date conversion happens here.
  /// </summary>
  public int m_nTimeStamp {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_nTimeStamp_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdFileDependencyInfo_m_nTimeStamp_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Carried as an int in both directions, with no range check on set.
  /// </summary>
  public int m_nFileSize {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_nFileSize_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdFileDependencyInfo_m_nFileSize_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public int m_nReferenceCount {
    set {
      TD_DbPINVOKE.OdFileDependencyInfo_m_nReferenceCount_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = TD_DbPINVOKE.OdFileDependencyInfo_m_nReferenceCount_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }
  
  static protected string getRealClassName(IntPtr ptr)
  {
    string ret = TD_DbPINVOKE.OdFileDependencyInfo_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
