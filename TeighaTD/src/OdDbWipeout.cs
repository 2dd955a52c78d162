/*
 * Wraps a native wipeout entity, derived from OdDbRasterImage, and exposes creation, casting,
 * boundary setting, DWG and DXF field I/O, drawing and transformed copies through TD_DbPINVOKE.
 * cast and createObject follow the MemoryTransaction rule: with a current transaction an owning
 * wrapper is registered there and a non-owning one is returned; without one, the caller's wrapper
 * owns the native object. subGetTransformedCopy applies the same rule to an entity that native
 * code writes back by reference. Each native call ends with a SWIGPendingException check, and
 * Dispose frees the native object only while this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbWipeout : OdDbRasterImage {
  /// <summary>
  /// Pointer typed as a wipeout; the base class keeps the pointer converted by
  /// OdDbWipeout_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbWipeout(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbWipeout_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbWipeout obj) {
    // Null maps to a zero handle, so native calls receive a null pointer for a missing wipeout.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before delete_OdDbWipeout runs, so a second Dispose finds the flag
        // false and skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbWipeout(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs in the same lock after this level has dropped its pointer, so the base classes
      // release theirs in order.
      base.Dispose(disposing);
    }
  }

  new public static OdDbWipeout cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWipeout returnVal = null;
    // pObj is passed as a raw pointer, and a null pObj becomes a zero pointer through
    // OdRxObject.getCPtr.
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWipeout_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    if (curMemoryTransaction != null)
    {
        // The transaction gets the owning wrapper and the caller gets one created with ownership
        // false; both refer to the same native object.
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeout), swigPtr, true) as OdDbWipeout);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeout), swigPtr, false) as OdDbWipeout;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeout), swigPtr, true) as OdDbWipeout;
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor wrapper is created with ownership false, so disposing it leaves the native
    // class description in place.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbWipeout_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbWipeout_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbWipeout_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdDbWipeout createObject() {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWipeout returnVal = null;
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWipeout_createObject();
    if (curMemoryTransaction != null)
    {
        // Same split as in cast: the transaction owns the new native wipeout and the returned
        // wrapper does not.
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeout), swigPtr, true) as OdDbWipeout);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeout), swigPtr, false) as OdDbWipeout;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeout), swigPtr, true) as OdDbWipeout;
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  public virtual void setBoundary(Teigha.Core.OdGePoint3dArray boundary) {
    // The point array is handed to native code by pointer; the managed side makes no check on the
    // number of points or their values.
    TD_DbPINVOKE.OdDbWipeout_setBoundary(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(boundary));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status is cast to OdResult, so a failed read can come back as a result value or,
    // through the pending check, as an exception.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbWipeout_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Writing returns no status, so failures reach the caller only through the pending-exception
    // check.
    TD_DbPINVOKE.OdDbWipeout_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbWipeout_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbWipeout_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    // The native bool is returned unchanged after the pending-exception check.
    bool ret = TD_DbPINVOKE.OdDbWipeout_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult subGetTransformedCopy(Teigha.Core.OdGeMatrix3d mat, ref OdDbEntity pCopy) {
    // A null pCopy becomes a zero pointer; pCopyOriginal keeps the incoming value so the finally
    // block can tell whether native code replaced it.
    IntPtr pCopyRef = (pCopy == null) ? global::System.IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
    System.IntPtr pCopyOriginal = pCopyRef;
    try {
      // pCopyRef is passed by ref, so native code may write a different entity pointer, or zero,
      // into it.
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbWipeout_subGetTransformedCopy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(mat), ref pCopyRef);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      // The finally block runs even when the pending exception is thrown, and a zero pointer left
      // by native code sets pCopy to null.
      if (pCopyRef == System.IntPtr.Zero)
        pCopy = null;
      // Example: called with pCopy null, pCopyRef starts at zero; if native code writes a pointer
      // P, P is non-zero and differs from the original, so a new OdDbEntity wrapper for P is made.
      // If the incoming non-zero pointer comes back unchanged, pCopy keeps its existing wrapper.
      if (pCopyRef != System.IntPtr.Zero && pCopyRef != pCopyOriginal)
      {
        Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        // With a transaction, an owning wrapper goes to it and pCopy receives a non-owning one;
        // without one, pCopy itself owns the copied entity.
        if (curMemoryTransaction != null)
          curMemoryTransaction.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), pCopyRef, true) as OdDbEntity);
        pCopy = Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), pCopyRef, curMemoryTransaction != null ? false : true) as OdDbEntity;
      }
    }
  }

  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    // pClsid is passed straight through as a raw pointer with no managed-side check.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbWipeout_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    // The uint produced by native code is returned as is once no exception is pending.
    uint ret = TD_DbPINVOKE.OdDbWipeout_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbWipeout_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The vb_ members forward to inherited methods and hide same-named base members with new; of
    /// them, only vb_collisionType and vb_drawableType are virtual.
    /// </summary>
    new public  void vb_gripStatus(Teigha.Core.GripStat status) {
      gripStatus(status);
    }

    new public Visibility vb_visibility() {
      return visibility();
    }

    new public OdDbRasterImage.ClipBoundaryType vb_clipBoundaryType() {
      return clipBoundaryType();
    }

    new public string vb_material() {
      return material();
    }

    new public virtual CollisionType vb_collisionType() {
      return collisionType();
    }

    new public string vb_linetype() {
      return linetype();
    }

    new public Teigha.Core.LineWeight vb_lineWeight() {
      return lineWeight();
    }

    new public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }

}

}
