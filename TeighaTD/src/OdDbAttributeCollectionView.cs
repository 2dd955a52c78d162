/*
 * Wraps a native view that yields attributes from an object iterator, together with its nested
 * Iterator type. The view is built from an OdDbObjectIterator and hands out owning Iterator
 * wrappers from begin and end; an Iterator's __ref__ returns the current item as an OdDbAttribute.
 * Neither class has a managed base, so each one holds its own ownership flag and deletes its
 * native object in Dispose, whether Dispose is called directly or reached from the finalizer.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbAttributeCollectionView : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Declared here because there is no wrapper base class; true means Dispose must delete the
  /// native view.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAttributeCollectionView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAttributeCollectionView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was not called, because Dispose() suppresses finalization;
  /// Dispose(false) then releases the native view on the finalizer thread.
  /// </summary>
  ~OdDbAttributeCollectionView() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// disposing is not read: both paths perform the same release, and the zeroed handle makes sure
  /// it happens once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAttributeCollectionView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new native view is owned (true); a pending native error is raised only after the wrapper
  /// already exists.
  /// </summary>
  public OdDbAttributeCollectionView(OdDbObjectIterator i) : this(TD_DbPINVOKE.new_OdDbAttributeCollectionView(OdDbObjectIterator.getCPtr(i)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning Iterator whose Dispose deletes its native iterator, so begin
  /// and end results are released separately.
  /// </summary>
  public Iterator begin() {
    Iterator ret = new Iterator(TD_DbPINVOKE.OdDbAttributeCollectionView_begin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Iterator end() {
    Iterator ret = new Iterator(TD_DbPINVOKE.OdDbAttributeCollectionView_end(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

public class Iterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private Object locker = new Object();
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public Iterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAttributeCollectionView.Iterator obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Iterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the ownership flag before deleting and then zeroes the handle, so a later call,
  /// including from the finalizer, deletes nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAttributeCollectionView_Iterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Iterator(OdDbObjectIterator i) : this(TD_DbPINVOKE.new_OdDbAttributeCollectionView_Iterator(OdDbObjectIterator.getCPtr(i)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With a current transaction, the transaction holds the owning attribute wrapper and a
  /// non-owning one is returned; otherwise the caller owns the returned wrapper.
  /// </summary>
  public OdDbAttribute __ref__() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbAttributeCollectionView_Iterator___ref__(swigCPtr);
    OdDbAttribute ret = null;
    if (mt != null) {
      mt.AddObject((OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, true));
      ret = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, false);
    } else {
      ret = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
}
