/*
 * Wraps a native scale object for .NET. It forwards the name, the scale value, the drawing and
 * paper units and the temporary and unit flags through TD_DbPINVOKE, and rethrows any exception a
 * native call leaves pending. Lifetime follows the same rules as the other wrappers: createObject
 * and cast give ownership to the active MemoryTransaction if there is one, and to the caller
 * otherwise. Dispose deletes the native object only while this wrapper owns it. getXRefMangledName
 * marshals a string both ways through an unmanaged buffer that it allocates and frees itself.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbScale : OdDbObject {
  /// <summary>
  /// Handle to the native scale; the base keeps a separate handle built from the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbScale(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbScale_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbScale obj) {
    // A null wrapper becomes a zero handle that native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object, and it clears the flag first so a
        // repeated Dispose cannot delete it twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbScale(swigCPtr);
        }
        // After this the handle is zero, so a second Dispose goes straight to the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDbScale cast(OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret_intptr = TD_DbPINVOKE.OdDbScale_cast(OdRxObject.getCPtr(pObj));
      OdDbScale ret = null;
      if (mt != null)
      {
        // Under a transaction the owning wrapper is registered there and a non-owning one is
        // returned, so disposing the result does not delete the native object.
        mt.AddObject((OdDbScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbScale), ret_intptr, true));
        ret = (OdDbScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbScale), ret_intptr, false);
      }
      else
      {
        // Without a transaction the caller's wrapper owns the native object.
        ret = (OdDbScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbScale), ret_intptr, true);
      }
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
      // The descriptor is wrapped without ownership, so disposing it does not delete the native
      // class object.
      OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbScale_desc(), false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbScale_isA(swigCPtr), false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
      // The result is wrapped as OdRxObject without ownership.
      OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbScale_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbScale createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret_intptr = TD_DbPINVOKE.OdDbScale_createObject();
      OdDbScale ret = null;
      if (mt != null)
      {
        mt.AddObject((OdDbScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbScale), ret_intptr, true));
        ret = (OdDbScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbScale), ret_intptr, false);
      }
      else
      {
        ret = (OdDbScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbScale), ret_intptr, true);
      }
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string scaleName() {
    string ret = TD_DbPINVOKE.OdDbScale_scaleName(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScaleName(string sName) {
    TD_DbPINVOKE.OdDbScale_setScaleName(swigCPtr, sName);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double scale() {
    // No setter for scale exists in this class; here only the name, the units and the two flags
    // can be set.
    double ret = TD_DbPINVOKE.OdDbScale_scale(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double drawingUnits() {
    double ret = TD_DbPINVOKE.OdDbScale_drawingUnits(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDrawingUnits(double vUnits) {
    TD_DbPINVOKE.OdDbScale_setDrawingUnits(swigCPtr, vUnits);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double paperUnits() {
    double ret = TD_DbPINVOKE.OdDbScale_paperUnits(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPaperUnits(double vUnits) {
    TD_DbPINVOKE.OdDbScale_setPaperUnits(swigCPtr, vUnits);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isTemporaryScale() {
    bool ret = TD_DbPINVOKE.OdDbScale_isTemporaryScale(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsTemporaryScale(bool bStatus) {
    TD_DbPINVOKE.OdDbScale_setIsTemporaryScale(swigCPtr, bStatus);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isUnitScale() {
    bool ret = TD_DbPINVOKE.OdDbScale_isUnitScale(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsUnitScale(bool bStatus) {
    TD_DbPINVOKE.OdDbScale_setIsUnitScale(swigCPtr, bStatus);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getXRefMangledName(string arg0, ref string arg1, OdDbDatabase arg2) {
    // arg1 is copied into a CoTaskMem UTF-16 buffer, and io_outPtrarg1 keeps its address so that
    // exact buffer can be freed even if the native call replaces the pointer.
    IntPtr outPtrarg1 = Marshal.StringToCoTaskMemUni(arg1);
    IntPtr io_outPtrarg1 = outPtrarg1;
    try {
      TD_DbPINVOKE.OdDbScale_getXRefMangledName(swigCPtr, arg0, ref outPtrarg1, OdDbDatabase.getCPtr(arg2));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    finally {
      // The string is read back only when the native call swapped the pointer; if it left the
      // pointer as it was, arg1 keeps the value the caller passed in.
      if (outPtrarg1 != io_outPtrarg1) {
         arg1 = Marshal.PtrToStringUni(outPtrarg1);
      }
      // This runs in finally, so the input buffer is freed even when a pending exception is
      // thrown; only the buffer allocated above is freed here.
      Marshal.FreeCoTaskMem(io_outPtrarg1);
    }
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbScale_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbScale_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbScale_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbScale_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void appendToOwner(OdDbIdPair idPair, OdDbObject pOwnerObject, OdDbIdMapping ownerIdMap) {
    // All three arguments go through getCPtr, so a null argument reaches the native call as a zero
    // pointer.
    TD_DbPINVOKE.OdDbScale_appendToOwner(swigCPtr, OdDbIdPair.getCPtr(idPair), OdDbObject.getCPtr(pOwnerObject), OdDbIdMapping.getCPtr(ownerIdMap));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult subErase(bool erasing) {
    // The erase flag is passed straight through, and the int result is cast to OdResult unchecked.
    int ret = TD_DbPINVOKE.OdDbScale_subErase(swigCPtr, erasing);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void applyPartialUndo(OdDbDwgFiler pFiler, OdRxClass pClass) {
    // The filer and class handles are forwarded to the native undo with no checks on this side.
    TD_DbPINVOKE.OdDbScale_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), OdRxClass.getCPtr(pClass));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected new static string getRealClassName(IntPtr ptr) {
  // Static and given a raw pointer, so the native class name can be read without a wrapper.
  string ret = TD_DbPINVOKE.OdDbScale_getRealClassName(ptr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    // Virtual forwarder that returns drawableType unchanged.
    return drawableType();
  }
}
}
