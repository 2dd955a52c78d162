/*
 * Wraps a native subentity color history node so .NET code can create it, cast to it, save and
 * load it through DWG and DXF filers, and read or change its color. Every member calls into
 * TD_DbPINVOKE with the native pointer held in swigCPtr, then rethrows any exception the native
 * side left pending. When a memory transaction is active, the objects returned by cast and
 * createObject are registered with that transaction. Otherwise the returned wrapper owns the
 * native object, and Dispose deletes it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbShSubentColor : OdDbShHistoryNode {
  /// <summary>
  /// This is the pointer to this class's own native object, while the base class holds the upcast
  /// pointer. The HandleRef keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();
  /// <exclude />
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbShSubentColor(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShSubentColor_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer converted by OdDbShSubentColor_SWIGUpcast, and this level
    // keeps the unconverted one. cMemoryOwn decides whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude />
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShSubentColor obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the call failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude />
  protected override void Dispose(bool disposing) {
    lock(this) {
      // The native delete runs at most once: the ownership flag is cleared before deleting and the
      // handle is zeroed afterwards, so a repeated Dispose skips both steps. A non-owning wrapper
      // only drops its handle.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShSubentColor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This is reached whether or not this level had anything to release, so the base can release
      // its own state.
      base.Dispose(disposing);
    }
  }

  public static OdDbShSubentColor cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShSubentColor_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbShSubentColor ret = null;
  
    // With a transaction, an owning wrapper (flag true) is handed to the transaction and a second
    // wrapper over the same pointer (flag false) is returned. The transaction, not the caller,
    // then decides when the native object is freed.
    if (mt != null) {
      ret = (OdDbShSubentColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentColor), cPtr, true);
      mt.AddObject(ret);
      ret = (OdDbShSubentColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentColor), cPtr, false);
    } else {
      ret = (OdDbShSubentColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentColor), cPtr, true);
    }
    // A native error is recorded as pending and is thrown here as a .NET exception, after the
    // wrapper has already been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
      // The class descriptor is wrapped with ownership false, so disposing it never deletes the
      // native descriptor.
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShSubentColor_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShSubentColor_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The native result is wrapped as a plain OdRxObject without ownership, whatever the protocol
    // class is.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShSubentColor_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbShSubentColor createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShSubentColor_createObject();
    OdDbShSubentColor ret = null;
  
    if (mt != null) {
      ret = (OdDbShSubentColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentColor), cPtr, true);
      mt.AddObject(ret);
      ret = (OdDbShSubentColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentColor), cPtr, false);
    } else {
      ret = (OdDbShSubentColor)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSubentColor), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is cast directly to OdResult.
    int ret = TD_DbPINVOKE.OdDbShSubentColor_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShSubentColor_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShSubentColor_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShSubentColor_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public new OdCmColor colorValue() {
    // Ownership is true here, so disposing the returned OdCmColor releases its native color.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbShSubentColor_colorValue(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColorValue(OdCmColor clr) {
    TD_DbPINVOKE.OdDbShSubentColor_setColorValue(swigCPtr, OdCmColor.getCPtr(clr));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <exclude />
  protected static new string getRealClassName(IntPtr ptr) {
    // Because it is static and takes a raw pointer, the native class name can be read before any
    // wrapper exists.
    string ret = TD_DbPINVOKE.OdDbShSubentColor_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This forwards to the inherited nodeId, and new hides any base member with this name.
  /// </summary>
  public new uint vb_nodeId() { return nodeId(); }

  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
