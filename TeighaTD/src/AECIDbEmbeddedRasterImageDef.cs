/*
 * Wraps a native embedded raster image definition object and passes each call through TD_DbPINVOKE
 * using the native pointer held in swigCPtr. After every native call it rethrows any exception the
 * native side left pending. The class extends OdDbRasterImageDef, so the base keeps its own upcast
 * pointer while this class keeps the derived one for its own calls. Instances come from
 * createObject or cast, and those results, like the stream from getRasterImage, follow the current
 * memory transaction for ownership. Dispose releases the derived pointer first and then lets the
 * base release its own.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class AECIDbEmbeddedRasterImageDef : OdDbRasterImageDef {
  /// <summary>
  /// Pointer to the native object as this derived type; Dispose sets it to zero, and any instance
  /// call made after that passes a null pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public AECIDbEmbeddedRasterImageDef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(AECIDbEmbeddedRasterImageDef obj) {
    // A null object maps to a zero handle, so native functions receive a null pointer instead of
    // the call throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete so a repeated call cannot delete twice, and the
  /// native object is deleted only when this wrapper owns it; the handle is then zeroed, so a
  /// second call skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_AECIDbEmbeddedRasterImageDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  public static AECIDbEmbeddedRasterImageDef cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    AECIDbEmbeddedRasterImageDef retAsT = null;
    // With an open memory transaction, two wrappers share one native pointer: the owning one goes
    // to the transaction, which therefore decides when the object is freed, and the non-owning one
    // is returned, so disposing it frees nothing. Without a transaction, the returned wrapper owns
    // the object.
    if (memoryTransaction != null) {
      memoryTransaction.AddObject((AECIDbEmbeddedRasterImageDef) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(AECIDbEmbeddedRasterImageDef), ret, true));
      retAsT = (AECIDbEmbeddedRasterImageDef) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(AECIDbEmbeddedRasterImageDef), ret, false);
    } else {
      retAsT = (AECIDbEmbeddedRasterImageDef) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(AECIDbEmbeddedRasterImageDef), ret, true);
    }
    // The pending-exception check comes after the wrappers are built, so a native failure still
    // surfaces as an exception even though a wrapper may already sit in the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retAsT;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the returned object leaves
    // the native descriptor in place.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // Like desc and isA, the result is wrapped without ownership whether or not a memory
    // transaction is open.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership rule as cast: when a transaction is current it holds the owning
  /// wrapper, and otherwise the caller does.
  /// </summary>
  public static AECIDbEmbeddedRasterImageDef createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_createObject();
    AECIDbEmbeddedRasterImageDef retAsT = null;
    if (memoryTransaction != null) {
      memoryTransaction.AddObject((AECIDbEmbeddedRasterImageDef) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(AECIDbEmbeddedRasterImageDef), ret, true));
      retAsT = (AECIDbEmbeddedRasterImageDef) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(AECIDbEmbeddedRasterImageDef), ret, false);
    } else {
      retAsT = (AECIDbEmbeddedRasterImageDef) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(AECIDbEmbeddedRasterImageDef), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retAsT;
  }

  public string getEmbeddedObjectName() {
    string ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_getEmbeddedObjectName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEmbeddedObjectName(string objName) {
    TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_setEmbeddedObjectName(swigCPtr, objName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream follows the transaction rule used by createObject, so the returned wrapper owns the
  /// stream only when no memory transaction is current.
  /// </summary>
  public Teigha.Core.OdStreamBuf getRasterImage() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_getRasterImage(swigCPtr);
    Teigha.Core.OdStreamBuf retAsT = null;
    if (memoryTransaction != null) {
      memoryTransaction.AddObject((Teigha.Core.OdStreamBuf) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdStreamBuf), ret, true));
      retAsT = (Teigha.Core.OdStreamBuf) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdStreamBuf), ret, false);
    } else {
      retAsT = (Teigha.Core.OdStreamBuf) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdStreamBuf), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retAsT;
  }

  public override Teigha.Core.OdResult load(bool modifyDatabase) {
    // The native int is cast straight to OdResult, so each native result code maps directly onto
    // the enum member with the same value.
    int ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_load(swigCPtr, modifyDatabase);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override bool isLoaded() {
    bool ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_isLoaded(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void dxfOut(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared new to hide the base class's static of the same name; it takes a raw pointer rather
  /// than an instance, so it needs no wrapper to exist.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.AECIDbEmbeddedRasterImageDef_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever drawableType gives for this object; because this method is virtual, a
  /// subclass can change its result without touching drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
