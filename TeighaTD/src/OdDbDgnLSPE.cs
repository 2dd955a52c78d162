namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;

/** \details
  This class is the protocol extension class
  for DGN linestyles.
  
  No corresponding class in TDB library.
  Corresponding C++ library: TD_Db

  \sa
  OdDbDgnLSDefinition

  <group OdDb_Classes> 
*/
public class OdDbDgnLSPE : Teigha.Core.OdRxObject {
  /// <summary>
  /// Handle to the derived native object. The base class receives the upcast pointer separately.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDgnLSPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDgnLSPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDgnLSPE obj) {
    // A null wrapper maps to a zero handle, so native code gets a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is dropped before the delete, so a second Dispose cannot delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDgnLSPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbDgnLSPE cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr mt_created_objs_cnt = TD_DbPINVOKE.OdDbDgnLSPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDgnLSPE ret_value = null;
    if( mt != null ) {
      // The transaction keeps the owning wrapper. The caller's copy is non-owning and safe to drop
      // without deleting the native object.
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSPE), mt_created_objs_cnt, true) as OdDbDgnLSPE);
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSPE), mt_created_objs_cnt, false) as OdDbDgnLSPE;
    } else
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSPE), mt_created_objs_cnt, true) as OdDbDgnLSPE;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDgnLSPE_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDgnLSPE_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDgnLSPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  public new static OdDbDgnLSPE createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbDgnLSPE ret_value = null;
    if( mt != null ) {
      IntPtr mt_created_objs_cnt = TD_DbPINVOKE.OdDbDgnLSPE_createObject();
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSPE), mt_created_objs_cnt, true) as OdDbDgnLSPE);
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSPE), mt_created_objs_cnt, false) as OdDbDgnLSPE;
    } else
      ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnLSPE), TD_DbPINVOKE.OdDbDgnLSPE_createObject(), true) as OdDbDgnLSPE;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /** \details
      Determines whether the linetype has DGN LS data available to create a cache from.
      
      \param pLTR [in] Pointer to a LinetypeTableRecord object.
    */
  public virtual bool hasDgnLSData(OdDbLinetypeTableRecord pLTR) {
    bool ret_value = TD_DbPINVOKE.OdDbDgnLSPE_hasDgnLSData(swigCPtr, OdDbLinetypeTableRecord.getCPtr(pLTR));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /** \details
      Creates and sets up common DGNLineStyle linetype data.
      
      \remarks
      Must be called before prepareDgnLSCache is called.
      
      \param pLTR [in] Pointer to a LinetypeTableRecord object.
      \param nResFlags [in] set of resulted flags.
      \param pTraits [in] Pointer to a DrawableTraits object.
    */
  public virtual uint setupDgnLSData(OdDbLinetypeTableRecord pLTR, out uint nResFlags, Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret_value = TD_DbPINVOKE.OdDbDgnLSPE_setupDgnLSData(swigCPtr, OdDbLinetypeTableRecord.getCPtr(pLTR), out nResFlags, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /** \details
      Prepares a DgnLineStyle linetype cache.
      
      \param pLTR [in] Pointer to a LinetypeTableRecord object.
      \param pCache [in/out] Linetype cache object.
    */
  public virtual uint prepareDgnLSCache(OdDbLinetypeTableRecord pLTR, ref Teigha.Core.OdRxObject pCache) {
    // A null cache goes in as a zero pointer. ptr_original records the input so the finally block
    // can tell whether native code replaced it.
    IntPtr ptr = (pCache == null) ? IntPtr.Zero : Teigha.Core.OdRxObject.getCPtr(pCache).Handle;
    IntPtr ptr_original = ptr;
    try {
      uint ret_value = TD_DbPINVOKE.OdDbDgnLSPE_prepareDgnLSCache(swigCPtr, OdDbLinetypeTableRecord.getCPtr(pLTR), ref ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_value;
    } finally {
      // Native code cleared the cache, so the caller's reference is dropped as well.
      if(ptr == IntPtr.Zero) pCache = null;
      // Only a new pointer gets a new wrapper; an unchanged pointer keeps the caller's existing
      // object. For example, passing null and getting back a fresh cache takes this branch.
      if(ptr != IntPtr.Zero && ptr != ptr_original){
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if(mt != null) {
          // The transaction takes the owning wrapper. The caller's wrapper owns the cache only
          // when mt == null.
          mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdRxObject>(typeof(Teigha.Core.OdRxObject), ptr, true));
        }
        pCache = Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdRxObject>(typeof(Teigha.Core.OdRxObject), ptr, mt == null);
      }
    }
  }

  /** \details
      Assigns a DgnLineStyle linetype entry to a DrawableTraits instance.
      
      \param pCache [in] Linetype cache object.
      \param nResFlags [out] a combination of one or more of the following flags DgnLSSetupFlags::kDgnLSProcessed.
      \param pTraits [in] Pointer to a DrawableTraits object.
    */
  public virtual uint setupDgnLSCache(Teigha.Core.OdRxObject pCache, out uint nResFlags, Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret_value = TD_DbPINVOKE.OdDbDgnLSPE_setupDgnLSCache(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pCache), out nResFlags, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

  /// <summary>
  /// These are bit values for nResFlags, which is a flag set. Test them with (nResFlags &amp;
  /// (uint)DgnLSSetupFlags.kDgnLSProcessed) != 0 rather than with equality.
  /// </summary>
  public enum DgnLSSetupFlags {
    kDgnLSProcessed = 1
  }
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret_value = TD_DbPINVOKE.OdDbDgnLSPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_value;
  }

}
}
