using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbObjectId : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// There is no wrapper base here, so this class keeps its own ownership flag.
  /// </summary>
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbObjectId(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectId obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native id if Dispose was never called. The finalizer thread reaches it too,
  /// hence the lock in Dispose.
  /// </summary>
  ~OdDbObjectId() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose, the finalizer has nothing left to release.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_OdDbObjectId, so a later finalizer or Dispose cannot
          // delete it again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectId(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdDbDatabase database() {
    // The database wrapper is non-owning, so disposing it does not delete the database.
    OdDbDatabase ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), TD_DbPINVOKE.OdDbObjectId_database(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isNull() {
    bool ret = TD_DbPINVOKE.OdDbObjectId_isNull(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectId kNull {
    get {
      // Every read builds a new owned wrapper. Compare with == or isNull, never ReferenceEquals,
      // and dispose each copy.
      OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbObjectId_kNull_get(), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public OdDbObject openObject() {
    // Inside a memory transaction the opened object is owned by the transaction. Otherwise the
    // returned wrapper owns it.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectId_openObject__SWIG_0(swigCPtr);
    OdDbObject ret = null;
    if(mt != null){
      mt.AddObject((OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    }
    else
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObject openObject(OpenMode openMode) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectId_openObject__SWIG_1(swigCPtr, (int)openMode);
    OdDbObject ret = null;
    if(mt != null){
      mt.AddObject((OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    }
    else
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObject openObject(OpenMode openMode, bool openErasedOne) {
    // openErasedOne is passed through to native code unchanged.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectId_openObject__SWIG_2(swigCPtr, (int)openMode, openErasedOne);
    OdDbObject ret = null;
    if(mt != null){
      mt.AddObject((OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    }
    else
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObject safeOpenObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectId_safeOpenObject(swigCPtr);
    OdDbObject ret = null;
    if(mt != null){
      mt.AddObject((OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    }
    else
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool operator ==(OdDbObjectId a, OdDbObjectId b) {
    // The same reference, including two nulls, is equal. Exactly one null is unequal, with no
    // native call made.
    if (ReferenceEquals(a, b)) return true;
    if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
    return a.IsEqual(b);
  }

  public static bool operator !=(OdDbObjectId a, OdDbObjectId b) {
    return !(a == b);
  }

  public override bool Equals(object obj) {
    OdDbObjectId other = obj as OdDbObjectId;
    // A null or any object that is not an OdDbObjectId compares unequal.
    return !ReferenceEquals(other, null) && IsEqual(other);
  }

  public override int GetHashCode() {
    int ret = TD_DbPINVOKE.OdDbObjectId_GetHashCode(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool IsEqual(OdDbObjectId other) {
    // The comparison is done natively, so distinct wrappers over one id can compare equal.
    bool ret = TD_DbPINVOKE.OdDbObjectId_IsEqual(swigCPtr, OdDbObjectId.getCPtr(other));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
