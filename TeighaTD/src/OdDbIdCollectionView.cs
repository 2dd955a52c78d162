/*
 * Wraps a native view built from an object iterator, which hands out begin and end positions as
 * nested Iterator wrappers. __ref__ on an Iterator returns the id at that position. Neither class
 * has a managed base: each keeps its own ownership flag, finalizer and Dispose. Wrappers made by
 * the constructors, begin and end all own their native objects.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbIdCollectionView : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native view; it is cleared before the delete so a second call
  /// cannot repeat it.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbIdCollectionView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbIdCollectionView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs if Dispose was never called, so an owned native view is still deleted, just later.
  /// </summary>
  ~OdDbIdCollectionView() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Stops the finalizer from making a second pass after an explicit dispose.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbIdCollectionView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds the native view from i and takes ownership of it.
  /// </summary>
  public OdDbIdCollectionView(OdDbObjectIterator i) : this(TD_DbPINVOKE.new_OdDbIdCollectionView(OdDbObjectIterator.getCPtr(i)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call makes a new owning Iterator, which must be disposed separately from the view.
  /// </summary>
  public OdDbIdCollectionView.Iterator begin() {
    OdDbIdCollectionView.Iterator ret = new OdDbIdCollectionView.Iterator(TD_DbPINVOKE.OdDbIdCollectionView_begin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbIdCollectionView.Iterator end() {
    OdDbIdCollectionView.Iterator ret = new OdDbIdCollectionView.Iterator(TD_DbPINVOKE.OdDbIdCollectionView_end(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership and dispose rules as the outer view.
  /// </summary>
  public class Iterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbIdCollectionView.Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Iterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbIdCollectionView_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Builds a native iterator from i directly and takes ownership of it.
    /// </summary>
    public Iterator(OdDbObjectIterator i) : this(TD_DbPINVOKE.new_OdDbIdCollectionView_Iterator(OdDbObjectIterator.getCPtr(i)), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns a new OdDbObjectId wrapper, created with ownership on, from the native iterator.
    /// </summary>
    public OdDbObjectId __ref__() {
      OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbIdCollectionView_Iterator___ref____SWIG_0(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  }

}

}
