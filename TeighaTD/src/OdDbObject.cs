using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbObject : OdGiDrawable {
  /// <summary>
  /// Native pointer at this level. OdGiDrawable holds the upcast pointer and releases it in its own
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this field keeps cPtr unchanged. cMemoryOwn true makes
  /// this wrapper responsible for the native delete.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbObject(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObject obj) {
    // Null becomes a zero handle, so optional arguments reach native code as null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes Dispose on this wrapper. Once the handle is zero, later calls skip the
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before deleting, so the native object is freed at most once.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always called, so the base level is released even when this level was already cleared.
      base.Dispose(disposing);
    }
  }

  public static OdDbObject cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObject_cast(OdRxObject.getCPtr(pObj));
    OdDbObject ret = null;
    // With a current transaction, the transaction gets the owning wrapper and the caller a
    // non-owning one over the same pointer. Without one, the caller owns it and should dispose it.
    if(mt != null){
      mt.AddObject((OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true));
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, false);
    }
    else
      ret = (OdDbObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), cPtr, true);
    // The check follows wrapping, so on error an owning wrapper may already be held by the
    // transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObject_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbObject_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The returned protocol object is wrapped as non-owning.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbObject_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbObject createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObject_createObject();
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

  public virtual void appendToOwner(OdDbIdPair idPair, OdDbObject pOwnerObject, OdDbIdMapping ownerIdMap) {
    TD_DbPINVOKE.OdDbObject_appendToOwner(swigCPtr, OdDbIdPair.getCPtr(idPair), OdDbObject.getCPtr(pOwnerObject), OdDbIdMapping.getCPtr(ownerIdMap));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void applyPartialUndo(OdDbDwgFiler pFiler, Teigha.Core.OdRxClass pClass) {
    TD_DbPINVOKE.OdDbObject_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdRxClass.getCPtr(pClass));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void copied(OdDbObject pObj, OdDbObject pNewObj) {
    TD_DbPINVOKE.OdDbObject_copied(swigCPtr, OdDbObject.getCPtr(pObj), OdDbObject.getCPtr(pNewObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// format and ver cross to native code as plain ints, so their numbers must match the native
  /// enums. exchangeXData is set by the native call. The returned object follows the transaction
  /// ownership rule above.
  /// </summary>
  public virtual OdDbObject decomposeForSave(OdDbObject.SaveType format, Teigha.Core.DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObject_decomposeForSave(swigCPtr, (int)format, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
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

  /// <summary>
  /// Same transaction rule: the caller's wrapper owns only when no transaction is open.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable drawable() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObject_drawable(swigCPtr);
    Teigha.Core.OdGiDrawable ret = null;
    if(mt != null){
      mt.AddObject((Teigha.Core.OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDrawable), cPtr, true));
      ret = (Teigha.Core.OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDrawable), cPtr, false);
    }
    else
      ret = (Teigha.Core.OdGiDrawable)Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDrawable), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType drawableType() {
    // The native int is cast without a range check. A value missing from DrawableType passes
    // through as an unnamed enum value.
    Teigha.Core.OdGiDrawable.DrawableType ret = (Teigha.Core.OdGiDrawable.DrawableType)TD_DbPINVOKE.OdDbObject_drawableType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Failure may come back either as a returned OdResult code or as a thrown pending native
    // exception. Callers should handle both.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObject_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbObject_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult dxfIn(OdDbDxfFiler filer) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObject_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(filer));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObject_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObject_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void dxfOut(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbObject_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbObject_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbObject_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void erased(OdDbObject pObj) {
    // The two overloads call separate native entry points. This one passes no erasing flag.
    TD_DbPINVOKE.OdDbObject_erased__SWIG_0(swigCPtr, OdDbObject.getCPtr(pObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void erased(OdDbObject pObj, bool erasing) {
    TD_DbPINVOKE.OdDbObject_erased__SWIG_1(swigCPtr, OdDbObject.getCPtr(pObj), erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult getGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObject_getGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void goodbye(OdDbObject pObject) {
    TD_DbPINVOKE.OdDbObject_goodbye(swigCPtr, OdDbObject.getCPtr(pObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual DuplicateRecordCloning mergeStyle() {
    DuplicateRecordCloning ret = (DuplicateRecordCloning)TD_DbPINVOKE.OdDbObject_mergeStyle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void modified(OdDbObject pObject) {
    TD_DbPINVOKE.OdDbObject_modified(swigCPtr, OdDbObject.getCPtr(pObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void modifiedGraphics(OdDbObject pObj) {
    TD_DbPINVOKE.OdDbObject_modifiedGraphics(swigCPtr, OdDbObject.getCPtr(pObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void openedForModify(OdDbObject pObject) {
    TD_DbPINVOKE.OdDbObject_openedForModify(swigCPtr, OdDbObject.getCPtr(pObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult removeField(OdDbObjectId fieldId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObject_removeField(swigCPtr, OdDbObjectId.getCPtr(fieldId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbObjectId setField(string propName, OdDbField pField) {
    // The returned id wrapper is created owning and outside the memory-transaction scheme, so the
    // caller disposes it.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbObject_setField(swigCPtr, propName, OdDbField.getCPtr(pField)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subClose() {
    TD_DbPINVOKE.OdDbObject_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult subErase(bool erasing) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbObject_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subHandOverTo(OdDbObject pNewObject) {
    TD_DbPINVOKE.OdDbObject_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbObject_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbObject_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbObject_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbHandle getDbHandle() {
    // The handle wrapper always owns its native value, whether or not a transaction is open.
    OdDbHandle ret = new OdDbHandle(TD_DbPINVOKE.OdDbObject_getDbHandle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbHandle handle() {
    OdDbHandle ret = new OdDbHandle(TD_DbPINVOKE.OdDbObject_handle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId objectId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbObject_objectId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setXData(OdResBuf xdata) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbObject_setXData(swigCPtr, OdResBuf.getCPtr(xdata));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResBuf xData() {
    // The result follows the transaction ownership rule. Without a transaction, the caller owns
    // the returned buffer.
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObject_xData__SWIG_0(swigCPtr);
    OdResBuf ret = null;
    if(mt != null){
      mt.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResBuf xData(string arg0) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The string overload uses its own native entry point. Ownership is handled as in the overload
    // without arguments.
    IntPtr cPtr = TD_DbPINVOKE.OdDbObject_xData__SWIG_1(swigCPtr, arg0);
    OdResBuf ret = null;
    if(mt != null){
      mt.AddObject((OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
    }
    else
      ret = (OdResBuf)Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    // Goes through the virtual drawableType, so a subclass override is honored.
    return drawableType();
  }


  /// <summary>
  /// Static over a bare pointer, usable without any wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbObject_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  /// <summary>
  /// Explicit numbers. kNotOpen is -1, below the real modes, which start at 0.
  /// </summary>
  public enum OpenMode {
    kNotOpen = -1,
    kForRead = 0,
    kForWrite = 1,
    kForNotify = 2
  }

  /// <summary>
  /// decomposeForSave sends these as (int)format, so each number must stay equal to its native
  /// counterpart. kUnknown is -1.
  /// </summary>
  public enum SaveType {
    kDwg = 0,
    kDxf = 1,
    kDxb = 2,
    kUnknown = -1
  }
}

}
