/*
 * Wraps a native sheet-mapping object behind a managed handle: each method passes swigCPtr to a
 * TD_DbPINVOKE entry point, then rethrows any exception the native call left pending. The mapping
 * holds a layout id, a uint sheet id and a set of OdDbIdwViewMapping entries. Entries can be
 * added, looked up or erased by view rep id, by viewport id or by a ulong view id, and walked with
 * the nested Iterator. Calls that hand back a new object (cast, createObject, newIterator,
 * Iterator.idwViewMapping) choose ownership from the current MemoryTransaction, while lookups and
 * class queries return non-owning wrappers. Dispose deletes the native object only when this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbIdwSheetMapping : Teigha.Core.OdRxObject {
  /// <summary>
  /// Pointer to the native object as this exact type; the base class gets its own upcast view of
  /// the same object from the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn says whether disposing this wrapper deletes the
  /// native object, and it is passed on to the base class.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbIdwSheetMapping(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbIdwSheetMapping_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle for passing to TD_DbPINVOKE; a null wrapper becomes a zero handle, so
  /// the native side receives a null pointer instead of a NullReferenceException being thrown here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbIdwSheetMapping obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two concurrent Dispose calls cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so any later Dispose skips the
          // delete even if the handle were still set.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbIdwSheetMapping(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so later calls through this wrapper
        // pass a null pointer rather than a freed one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class then releases its own upcast view.
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the pointer it returns.
  /// </summary>
  public static OdDbIdwSheetMapping cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret_internal = TD_DbPINVOKE.OdDbIdwSheetMapping_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbIdwSheetMapping ret;
    // With a transaction open, two wrappers share one pointer, as traced below.
    if (memoryTransaction != null) {
        {
        // This wrapper is created with ownership true and handed to the current transaction.
        memoryTransaction.AddObject((OdDbIdwSheetMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping), ret_internal, true));
        // The wrapper returned to the caller is created with ownership false, so disposing it
        // never deletes the native object.
        ret = (OdDbIdwSheetMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping), ret_internal, false);
        }
    } else {
        // With no transaction, the caller's wrapper owns the native object and deletes it on
        // Dispose.
        ret = (OdDbIdwSheetMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping), ret_internal, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type as a non-owning wrapper.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbIdwSheetMapping_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of this particular native object, which may be a derived class; the
  /// wrapper does not own it.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbIdwSheetMapping_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for the extension registered for protocolClass; the result is wrapped
  /// without ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbIdwSheetMapping_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object; ownership follows the same transaction rule as cast.
  /// </summary>
  public static OdDbIdwSheetMapping createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret_internal = TD_DbPINVOKE.OdDbIdwSheetMapping_createObject();
    OdDbIdwSheetMapping ret;
    if (memoryTransaction != null) {
        {
        memoryTransaction.AddObject((OdDbIdwSheetMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping), ret_internal, true));
        ret = (OdDbIdwSheetMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping), ret_internal, false);
        }
    } else {
        ret = (OdDbIdwSheetMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping), ret_internal, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId layoutId() {
    // The returned id wrapper is built with ownership true, so it owns the value the native call
    // produced.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbIdwSheetMapping_layoutId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores the layout id on the native mapping.
  /// </summary>
  public void setLayoutId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdDbIdwSheetMapping_setLayoutId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The sheet id is a plain uint copied straight from the native side.
  /// </summary>
  public uint idwSheetId() {
    uint ret = TD_DbPINVOKE.OdDbIdwSheetMapping_idwSheetId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIdwSheetId(uint id) {
    TD_DbPINVOKE.OdDbIdwSheetMapping_setIdwSheetId(swigCPtr, id);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasInventorModelDocViews() {
    bool ret = TD_DbPINVOKE.OdDbIdwSheetMapping_hasInventorModelDocViews(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills outUpdatedIds on the native side and returns the native result code cast to OdResult.
  /// </summary>
  public Teigha.Core.OdResult update(Teigha.Core.OdUInt64Array outUpdatedIds) {
    // Only the raw pointer taken from the array's HandleRef reaches the native call, so nothing in
    // the call itself keeps the managed array wrapper reachable.
    int ret = TD_DbPINVOKE.OdDbIdwSheetMapping_update__SWIG_0(swigCPtr, Teigha.Core.OdUInt64Array.getCPtr(outUpdatedIds).Handle);
    // GC.KeepAlive keeps the array wrapper from being collected and finalized while the native
    // call is still writing into it.
    GC.KeepAlive(outUpdatedIds);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Overload with no output array; it runs a different native entry point and returns only the
  /// result code.
  /// </summary>
  public Teigha.Core.OdResult update() {
    int ret = TD_DbPINVOKE.OdDbIdwSheetMapping_update__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The three erase methods remove one view mapping, chosen by a different key, and return the
  /// native bool, which says whether a mapping was erased.
  /// </summary>
  public bool eraseViewMappingByViewRepId(OdDbObjectId arg0) {
    bool ret = TD_DbPINVOKE.OdDbIdwSheetMapping_eraseViewMappingByViewRepId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool eraseViewMappingByViewportId(OdDbObjectId arg0) {
    bool ret = TD_DbPINVOKE.OdDbIdwSheetMapping_eraseViewMappingByViewportId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool eraseViewMappingByViewId(ulong arg0) {
    bool ret = TD_DbPINVOKE.OdDbIdwSheetMapping_eraseViewMappingByViewId(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a view mapping that links the given ulong view id, viewport id and view rep id, and
  /// returns it as a non-owning wrapper.
  /// </summary>
  public OdDbIdwViewMapping addIdwViewMapping(ulong _inventorViewId, OdDbObjectId _viewportId, OdDbObjectId _viewRepId) {
    OdDbIdwViewMapping ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), TD_DbPINVOKE.OdDbIdwSheetMapping_addIdwViewMapping(swigCPtr, _inventorViewId, OdDbObjectId.getCPtr(_viewportId), OdDbObjectId.getCPtr(_viewRepId)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three lookups find one view mapping by view rep id, by viewport id or by ulong view id;
  /// each returns a wrapper with ownership false.
  /// </summary>
  public OdDbIdwViewMapping idwViewMappingByViewRepId(OdDbObjectId arg0) {
    OdDbIdwViewMapping ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), TD_DbPINVOKE.OdDbIdwSheetMapping_idwViewMappingByViewRepId__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(arg0)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbIdwViewMapping idwViewMappingByViewportId(OdDbObjectId arg0) {
    OdDbIdwViewMapping ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), TD_DbPINVOKE.OdDbIdwSheetMapping_idwViewMappingByViewportId__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(arg0)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbIdwViewMapping idwViewMappingByViewId(ulong arg0) {
    OdDbIdwViewMapping ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), TD_DbPINVOKE.OdDbIdwSheetMapping_idwViewMappingByViewId__SWIG_0(swigCPtr, arg0), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an iterator over the view mappings; ownership follows the transaction rule used by
  /// cast and createObject.
  /// </summary>
  public OdDbIdwSheetMapping.Iterator newIterator() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret_internal = TD_DbPINVOKE.OdDbIdwSheetMapping_newIterator(swigCPtr);
    OdDbIdwSheetMapping.Iterator ret;
    if (memoryTransaction != null) {
        {
        memoryTransaction.AddObject((OdDbIdwSheetMapping.Iterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping.Iterator), ret_internal, true));
        ret = (OdDbIdwSheetMapping.Iterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping.Iterator), ret_internal, false);
        }
    } else {
        ret = (OdDbIdwSheetMapping.Iterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping.Iterator), ret_internal, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this object's fields from a DWG filer and returns the native result code cast to
  /// OdResult; dwgOutFields writes them back.
  /// </summary>
  public virtual Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbIdwSheetMapping_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbIdwSheetMapping_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF read and write pair works the same way as the DWG pair.
  /// </summary>
  public virtual Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbIdwSheetMapping_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbIdwSheetMapping_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a ulong view id computed by the native mapping.
  /// </summary>
  public ulong nextIdwViewId() {
    ulong ret = TD_DbPINVOKE.OdDbIdwSheetMapping_nextIdwViewId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw native pointer and returns the name of its actual native class.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbIdwSheetMapping_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Iterator over a sheet mapping's view mappings; its lifetime handling is the same as the outer
  /// class's.
  /// </summary>
  public class Iterator : Teigha.Core.OdRxIterator {
    /// <summary>
    /// Native pointer as the iterator type; the OdRxIterator base gets the upcast pointer.
    /// </summary>
    private HandleRef swigCPtr;
    private Object locker = new Object();
    /// <summary>
    /// The constructor passes ownership to the base, just as the outer constructor does.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Iterator(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbIdwSheetMapping_Iterator_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbIdwSheetMapping.Iterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same sequence as the outer Dispose: clear the ownership flag, delete the native object, zero
    /// the handle, then dispose the base.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbIdwSheetMapping_Iterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    /// <summary>
    /// Wraps the view mapping at the current position; unlike the outer lookups, its wrapper is
    /// given ownership whenever no transaction is open.
    /// </summary>
    public virtual OdDbIdwViewMapping idwViewMapping() {
      Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret_internal = TD_DbPINVOKE.OdDbIdwSheetMapping_Iterator_idwViewMapping(swigCPtr);
      OdDbIdwViewMapping ret;
      if (memoryTransaction != null) {
          {
          memoryTransaction.AddObject((OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, true));
        ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, false);
      }
      } else {
          ret = (OdDbIdwViewMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwViewMapping), ret_internal, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Resolves the actual native class name of a raw iterator pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbIdwSheetMapping_Iterator_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
