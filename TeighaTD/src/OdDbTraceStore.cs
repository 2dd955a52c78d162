namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  
  using System.ComponentModel;

  /// <summary>
  /// Managed wrapper for the native trace store object. It follows the same ownership and
  /// pending-exception rules as OdDbTrace.
  /// </summary>
  public class OdDbTraceStore : OdDbObject {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object ();

    /// <summary>
    /// The base class gets the upcast pointer, and cMemoryOwn decides whether Dispose deletes the
    /// native store.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]    
    public OdDbTraceStore(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTraceStore_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

		[EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbTraceStore obj) {
      // A null wrapper maps to a zero handle, so native code sees a null pointer.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose (bool disposing)
    {
      lock (this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared first so a repeated Dispose does not delete the native store
            // twice.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbTraceStore(swigCPtr);
          }
          // The handle is zeroed whether or not this wrapper owned the object.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
    public static OdDbTraceStore cast(Teigha.Core.OdRxObject pObj)
    {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr retval = TD_DbPINVOKE.OdDbTraceStore_cast(Teigha.Core.OdRxObject.getCPtr (pObj));
      OdDbTraceStore retObj = null;
      if (mt != null)
      { 
        // We need to create 2 objects: 1) the object to add to the transaction
        // This object will not be called for disposing

        // 2) the object we will return as the result. This object will be external to the transaction
        // This is need so we can dispose it after the return to the user and remove the object from the heap
        // while the transaction still holds an object with a reference counter greater by 1.
        mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTraceStore), retval, true) as IDisposable);
        // This wrapper does not own the object. The copy held by the transaction releases the
        // native object when the transaction ends.
        retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTraceStore), retval, false) as OdDbTraceStore;
      }
      else
      { 
        // This will behave as before. The methods of OdDbTraceStore that return a new DBRO 
        // went wrong in this case, because the memory was not managed by the 
        // managed memory_manager 
        retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTraceStore), retval, true) as OdDbTraceStore;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
    }

    public static new Teigha.Core.OdRxClass desc() {
      Teigha.Core.OdRxClass retval = Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTraceStore_desc(), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass retval = Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTraceStore_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject retval = Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbTraceStore_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public static OdDbTraceStore createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr retval = TD_DbPINVOKE.OdDbTraceStore_createObject();
      OdDbTraceStore retObj = null;
      if (mt != null)
      { 
        // We need to create 2 objects: 1) the object to add to the transaction
        // This object will not be called for disposing

        // 2) the object we will return as the result. This object will be external to the transaction
        // This is need so we can dispose it after the return to the user and remove the object from the heap
        // while the transaction still holds an object with a reference counter greater by 1.
        mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTraceStore), retval, true) as IDisposable);
        // As in cast, the returned wrapper owns the object only when there is no transaction.
        retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTraceStore), retval, false) as OdDbTraceStore;
      }
      else
      { 
        // This will behave as before. The methods of OdDbTraceStore that return a new DBRO 
        // went wrong in this case, because the memory was not managed by the 
        // managed memory_manager 
        retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTraceStore), retval, true) as OdDbTraceStore;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
    }

    public SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t getTraceUserInfo() {
      // The array wrapper is marked as owning its native pointer, so the caller is responsible for
      // disposing it.
      SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t retval = new SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t(TD_DbPINVOKE.OdDbTraceStore_getTraceUserInfo(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTraceStore_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbTraceStore_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public static bool openTraceStore(OdDbDatabase pDb, ref OdDbTraceStore pTraceStore, OpenMode openMode) {
      // The caller's existing native pointer is passed in by reference, and the old value is kept
      // to tell whether native code replaced it.
      IntPtr ptr_pTraceStore = (pTraceStore == null) ? IntPtr.Zero : OdDbTraceStore.getCPtr(pTraceStore).Handle;
      IntPtr oldptr_pTraceStore = ptr_pTraceStore;
      try {
      bool retval = TD_DbPINVOKE.OdDbTraceStore_openTraceStore__SWIG_0(OdDbDatabase.getCPtr(pDb), ref ptr_pTraceStore, (int)openMode);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
      }
      finally {
      	// This runs in finally, so even when an exception is rethrown, a zero pointer from native
      	// code clears the caller's reference.
      	if(ptr_pTraceStore == IntPtr.Zero) pTraceStore = null;
      	// A new wrapper is built only when native code returned a different non-zero pointer. If
      	// the pointer is unchanged, the caller's wrapper is left as it was.
      	if(ptr_pTraceStore != IntPtr.Zero && ptr_pTraceStore != oldptr_pTraceStore) {
      		Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      		// When a transaction exists, its copy owns the store, and the wrapper handed back owns
      		// it only when mt is null.
      		if(mt != null) 
      			mt.AddObject(Helpers.odCreateObjectInternal<OdDbTraceStore>(typeof(OdDbTraceStore), ptr_pTraceStore, true) as IDisposable);
	      	pTraceStore = Helpers.odCreateObjectInternal<OdDbTraceStore>(typeof(OdDbTraceStore), ptr_pTraceStore, mt == null);
	      }
      }
      
    }

    /// <summary>
    /// Same as the overload above but without openMode. The reference is updated under the same
    /// rules.
    /// </summary>
    public static bool openTraceStore(OdDbDatabase pDb, ref OdDbTraceStore pTraceStore) {
      IntPtr ptr_pTraceStore = (pTraceStore == null) ? IntPtr.Zero : OdDbTraceStore.getCPtr(pTraceStore).Handle;
      IntPtr oldptr_pTraceStore = ptr_pTraceStore;
      try {
      bool retval = TD_DbPINVOKE.OdDbTraceStore_openTraceStore__SWIG_1(OdDbDatabase.getCPtr(pDb), ref ptr_pTraceStore);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
      }
      finally {
      	// Runs even when the pending native exception is rethrown.
      	if(ptr_pTraceStore == IntPtr.Zero) pTraceStore = null;
      	if(ptr_pTraceStore != IntPtr.Zero && ptr_pTraceStore != oldptr_pTraceStore) {
      		Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      		if(mt != null) 
      			mt.AddObject(Helpers.odCreateObjectInternal<OdDbTraceStore>(typeof(OdDbTraceStore), ptr_pTraceStore, true) as IDisposable);
	      	pTraceStore = Helpers.odCreateObjectInternal<OdDbTraceStore>(typeof(OdDbTraceStore), ptr_pTraceStore, mt == null);
	      }
      }
      
    }

    /// <summary>
    /// Takes a raw native pointer, not this instance's handle.
    /// </summary>
    protected static new string getRealClassName(System.IntPtr ptr) {
      string retval = TD_DbPINVOKE.OdDbTraceStore_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }
  }
}
