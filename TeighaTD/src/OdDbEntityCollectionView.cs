/*
 * Wraps a native entity collection view and its nested Iterator as .NET objects that each hold a
 * native pointer and delete it on Dispose or finalization when they own it. A view is built from
 * an OdDbObjectIterator, and begin and end each return a new owning Iterator. __ref__ on an
 * Iterator wraps the current entity as an OdDbEntity. After each native call, an exception pending
 * from native code is rethrown in .NET.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbEntityCollectionView : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while the pointer is passed to native calls.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a repeated Dispose cannot delete the object twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbEntityCollectionView(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbEntityCollectionView obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
    // .NET exception being raised here.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbEntityCollectionView() {
    // The disposing flag is never read, so finalization frees the native object just as Dispose
    // does.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // After the first call the handle is zero, so any later call does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbEntityCollectionView(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, which detaches the wrapper from the
        // native object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new view is created with the ownership flag set, so disposing it deletes the native view.
  /// </summary>
  public OdDbEntityCollectionView(OdDbObjectIterator i) : this(TD_DbPINVOKE.new_OdDbEntityCollectionView(OdDbObjectIterator.getCPtr(i)), true) {
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Iterator begin() {
    // Each call creates a separate owning Iterator, which the caller must dispose.
    Iterator ret = new Iterator(TD_DbPINVOKE.OdDbEntityCollectionView_begin(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Iterator end() {
    Iterator ret = new Iterator(TD_DbPINVOKE.OdDbEntityCollectionView_end(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public class Iterator : IDisposable {
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Iterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(Iterator obj) {
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Iterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbEntityCollectionView_Iterator(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Like the view, an Iterator built here owns its native object.
    /// </summary>
    public Iterator(OdDbObjectIterator i) : this(TD_DbPINVOKE.new_OdDbEntityCollectionView_Iterator(OdDbObjectIterator.getCPtr(i)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public OdDbEntity __ref__() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr pRet = TD_DbPINVOKE.OdDbEntityCollectionView_Iterator___ref__(swigCPtr);
      OdDbEntity res = null;
      // With a current transaction, two wrappers share pRet: the one created with true goes to the
      // transaction, and the caller gets one created with false.
      if (null != mt) {
        mt.AddObject(((OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), pRet, true)));
        res = ((OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), pRet, false));
      } else {
        res = ((OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), pRet, true));
      }
      // The pending-exception check runs only after the wrappers are built.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return res;
    }
  }

}

}
