using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbLayerTableRecord : OdDbSymbolTableRecord {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class, while cPtr is kept here for the layer-specific
  /// native calls on the same object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLayerTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLayerTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLayerTableRecord obj) {
    // Null maps to a zero pointer, so native calls get a null argument instead of failing in
    // managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The owner flag is cleared before the native delete, under the lock, so repeated or
    // concurrent Dispose calls delete at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLayerTableRecord(swigCPtr);
        }
        // The handle is cleared in both the owning and non-owning cases, so later calls pass a
        // null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbLayerTableRecord cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLayerTableRecord_cast(OdRxObject.getCPtr(pObj));
    OdDbLayerTableRecord ret = null;
    // When a transaction is open, two wrappers are created for cPtr. The owning one is added to
    // the transaction, and the returned one has no ownership and never deletes the native object.
    if(mt != null){
      mt.AddObject((OdDbLayerTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerTableRecord), cPtr, true));
      ret = (OdDbLayerTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerTableRecord), cPtr, false);
    }
    else
      ret = (OdDbLayerTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerTableRecord), cPtr, true);
    // This check runs after the wrapper is built. A native error discards it and throws instead.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor is non-owning, so disposing the result never deletes the class description.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLayerTableRecord_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLayerTableRecord_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbLayerTableRecord_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbLayerTableRecord createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLayerTableRecord_createObject();
    OdDbLayerTableRecord ret = null;
    if(mt != null){
      mt.AddObject((OdDbLayerTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerTableRecord), cPtr, true));
      ret = (OdDbLayerTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerTableRecord), cPtr, false);
    }
    else
      ret = (OdDbLayerTableRecord)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerTableRecord), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdCmColor color() {
    // The color result is wrapped with ownership true, so disposing the returned OdCmColor deletes
    // its native copy.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbLayerTableRecord_color(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFrozen() {
    bool ret = TD_DbPINVOKE.OdDbLayerTableRecord_isFrozen(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isHidden() {
    bool ret = TD_DbPINVOKE.OdDbLayerTableRecord_isHidden(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isLocked() {
    bool ret = TD_DbPINVOKE.OdDbLayerTableRecord_isLocked(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isOff() {
    bool ret = TD_DbPINVOKE.OdDbLayerTableRecord_isOff(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.LineWeight lineWeight() {
    // The native int is cast straight to the enum. C# does not validate enum casts, so a value
    // with no named member passes through unchanged.
    Teigha.Core.LineWeight ret = (Teigha.Core.LineWeight)TD_DbPINVOKE.OdDbLayerTableRecord_lineWeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId linetypeObjectId() {
    // The returned id wrapper owns its native value, which is deleted when the wrapper is
    // disposed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLayerTableRecord_linetypeObjectId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColor(OdCmColor color) {
    TD_DbPINVOKE.OdDbLayerTableRecord_setColor(swigCPtr, OdCmColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsLocked(bool isLocked) {
    TD_DbPINVOKE.OdDbLayerTableRecord_setIsLocked(swigCPtr, isLocked);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setIsOff(bool isOff) {
    TD_DbPINVOKE.OdDbLayerTableRecord_setIsOff(swigCPtr, isOff);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLineWeight(Teigha.Core.LineWeight lineWeight) {
    // The enum is passed as its underlying int, and no range check happens on the managed side.
    TD_DbPINVOKE.OdDbLayerTableRecord_setLineWeight(swigCPtr, (int)lineWeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLinetypeObjectId(OdDbObjectId id) {
    TD_DbPINVOKE.OdDbLayerTableRecord_setLinetypeObjectId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// This takes a raw pointer rather than a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbLayerTableRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
