/*
 * Wraps a native vector reference object: each method forwards to a TD_DbPINVOKE entry point
 * through the stored handle, wraps any returned pointer in a managed object, and rethrows an
 * exception left pending by the native side. The factory methods (cast, createObject,
 * createEntity) look up the current memory transaction. If one exists, an owning wrapper is
 * registered with it and the caller gets a second, non-owning wrapper. Otherwise the returned
 * wrapper owns the native object. Dispose deletes the native object only while this wrapper owns
 * it.
 */
using System;

namespace Teigha.TD {

/// <ManagedProxyClass name="OdDbVectorRef">
/// </ManagedProxyClass>
public class OdDbVectorRef : OdRxObjectImpl_OdDbGeomRef {
  /// <summary>
  /// C pointer to the native object.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Help to avoid access to disposed native objects.
  /// </summary>
  private object locker = new object();
  
  /// <summary>
  /// Initialize new managed object with raw native pointer.
  /// </summary>
  /// <param name="cPtr">Pointer to native pointer.</param>
  /// <returns>Nothing.</returns>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbVectorRef(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbVectorRef_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer converted by OdDbVectorRef_SWIGUpcast, while this
    // wrapper keeps the unconverted pointer for its own native calls; the HandleRef ties the
    // wrapper's lifetime to calls made through it.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  
  /// <summary>
  /// Get pointer or primitive type handle as reference.
  /// </summary>
  /// <param name="obj">Managed object.</param>
  /// <returns>Handle of object.</returns>
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbVectorRef obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Managed part of Dispose pattern.
  /// </summary>
  /// <param name="disposing">Flag whether it is called from Dispose or Destructor.</param>
  protected override void Dispose(bool disposing) {
    // Serializes disposal of the same instance so two threads cannot both pass the handle check
    // and delete twice.
    lock (this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete so a repeated Dispose cannot free the same
          // native object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbVectorRef(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the block above, while the base class
        // still gets its own Dispose call.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  public static OdDbVectorRef cast(Teigha.Core.OdRxObject pObj) {
    // The transaction is captured before the native call; it decides who owns the wrapped result.
    Teigha.Core.MemoryTransaction txAtCreation= Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();    OdDbVectorRef tmpRetObj = null;
    System.IntPtr cPtr = TD_DbPINVOKE.OdDbVectorRef_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
// Under a transaction, the owning wrapper goes to the transaction and the caller gets a non-owning
// wrapper over the same pointer, so disposing the returned object leaves the native object alive.
if(txAtCreation != null){txAtCreation.AddObject(tmpRetObj= (OdDbVectorRef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVectorRef), cPtr, true));
tmpRetObj = (OdDbVectorRef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVectorRef), cPtr, false);} 
else {tmpRetObj = (OdDbVectorRef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVectorRef), cPtr, true);}
// Native code records errors instead of throwing across the boundary, so each call checks for and
// rethrows a pending exception before returning.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
return tmpRetObj;
  }
  
  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the returned object never
    // deletes it.
    Teigha.Core.OdRxClass tmpRetObj = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbVectorRef_desc(), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
return tmpRetObj;
  }
  
  public virtual Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass tmpRetObj = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbVectorRef_isA(swigCPtr), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
return tmpRetObj;
  }
  
  public virtual Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The queried protocol object is wrapped without ownership; a null protocolClass is passed as
    // a null pointer.
    Teigha.Core.OdRxObject tmpRetObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbVectorRef_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
return tmpRetObj;
  }
  
  public static OdDbVectorRef createObject() {
    Teigha.Core.MemoryTransaction txAtCreation= Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();    OdDbVectorRef tmpRetObj = null;
    System.IntPtr cPtr = TD_DbPINVOKE.OdDbVectorRef_createObject();
if(txAtCreation != null){txAtCreation.AddObject(tmpRetObj= (OdDbVectorRef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVectorRef), cPtr, true));
tmpRetObj = (OdDbVectorRef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVectorRef), cPtr, false);} 
else {tmpRetObj = (OdDbVectorRef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVectorRef), cPtr, true);}
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
return tmpRetObj;
  }
  
  public OdDbVectorRef Assign(OdDbVectorRef src) {
    // Returns a non-owning wrapper over the pointer the native assignment yields, so disposing the
    // result does not free this object.
    OdDbVectorRef tmpRetObj = (OdDbVectorRef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVectorRef), TD_DbPINVOKE.OdDbVectorRef_Assign(swigCPtr, OdDbVectorRef.getCPtr(src)), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
return tmpRetObj;
  }
  
  public virtual void copyFrom (Teigha.Core.OdRxObject src) {
    TD_DbPINVOKE.OdDbVectorRef_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(src));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public virtual void reset() {
    TD_DbPINVOKE.OdDbVectorRef_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public virtual bool isValid() {
    bool tmpRetObj = TD_DbPINVOKE.OdDbVectorRef_isValid(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetObj;
  }
  
  public virtual bool isEmpty() {
    bool tmpRetObj = TD_DbPINVOKE.OdDbVectorRef_isEmpty(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetObj;
  }
  
  public Teigha.Core.OdGeVector3d vector() {
    // The returned vector wrapper owns its native copy and frees it when disposed.
    Teigha.Core.OdGeVector3d tmpRetObj = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbVectorRef_vector(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetObj;
  }
  
  public void set(Teigha.Core.OdGeVector3d vector) {
    TD_DbPINVOKE.OdDbVectorRef_set(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(vector).Handle);
    // Only the raw pointer is passed, not a HandleRef, so the vector must be kept reachable until
    // the native call finishes.
    GC.KeepAlive(vector);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public virtual OdDbEntity createEntity() {
    Teigha.Core.MemoryTransaction txAtCreation= Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();    OdDbEntity tmpRetObj = null;
    System.IntPtr cPtr = TD_DbPINVOKE.OdDbVectorRef_createEntity(swigCPtr);
// Same ownership split as in cast: the transaction holds the owning entity wrapper, and the caller
// receives a non-owning one.
if(txAtCreation != null){txAtCreation.AddObject(tmpRetObj= (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true));
tmpRetObj = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);} 
else {tmpRetObj = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);}
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
return tmpRetObj;
  }
  
  public virtual Teigha.Core.OdResult evaluateAndCacheGeometry() {
    // The native status code arrives as an integer and is cast to the OdResult enumeration.
    int tmpRetObj = (int)TD_DbPINVOKE.OdDbVectorRef_evaluateAndCacheGeometry(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)tmpRetObj;
  }
  
  protected static System.String getRealClassName(System.IntPtr ptr) {
    // Works on a raw pointer rather than an instance, so it can name the native class before a
    // wrapper exists.
    System.String tmpRetObj = TD_DbPINVOKE.OdDbVectorRef_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmpRetObj;
  }
  
}

}
