using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbDynBlockReferencePropertyArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Dispose deletes the native array only when this flag is set, and clears it first so the delete
  /// happens once.
  /// </summary>
  protected bool swigCMemOwn;

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDynBlockReferencePropertyArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDynBlockReferencePropertyArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbDynBlockReferencePropertyArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDynBlockReferencePropertyArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native array made here is owned by this wrapper.
  /// </summary>
  public OdDbDynBlockReferencePropertyArray() : this(TD_DbPINVOKE.new_OdDbDynBlockReferencePropertyArray(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      int ret = TD_DbPINVOKE.OdDbDynBlockReferencePropertyArray_Count_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public OdDbDynBlockReferenceProperty this[int index] {
    get {
      // Each item is wrapped without ownership, so disposing an item never deletes it. The index
      // goes to the native side unchecked.
      OdDbDynBlockReferenceProperty ret = (OdDbDynBlockReferenceProperty)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynBlockReferenceProperty), TD_DbPINVOKE.OdDbDynBlockReferencePropertyArray_getitem(swigCPtr, index), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// A public GetEnumerator lets foreach walk the array even though the class declares no
  /// IEnumerable. Items are fetched one at a time.
  /// </summary>
  public System.Collections.Generic.IEnumerator<OdDbDynBlockReferenceProperty> GetEnumerator() {
    int count = Count;
    for (int i = 0; i < count; i++) {
      // The size is read once; a change of the array while it is walked is not seen.
      yield return this[i];
    }
  }

}

}
