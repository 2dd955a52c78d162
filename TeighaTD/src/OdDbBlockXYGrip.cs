/*
 * Wraps a native block XY grip object so managed code can create one, cast to one, read and write
 * its DXF fields, and reach its inherited name, location and node id. Each call passes the stored
 * native pointer to TD_DbPINVOKE and then rethrows any pending native error. Dispose deletes the
 * native object only when this wrapper owns it, and cast and createObject pass that ownership to
 * the current memory transaction when there is one.
 */
namespace Teigha.TD {
  using Teigha.Core;
  using System;
  using System.Runtime.InteropServices;

public class OdDbBlockXYGrip : OdDbBlockGrip {
  /// <summary>
  /// Holds the derived-type pointer, while the base is built from the upcast pointer to the same
  /// native object.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockXYGrip(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockXYGrip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockXYGrip obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, the native object is deleted at most once, and only by an owning wrapper.
    // The handle is then zeroed, and base.Dispose always follows.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockXYGrip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockXYGrip cast(OdRxObject pObj) {
    // When a transaction is current, an owning wrapper is registered with it and a non-owning
    // wrapper is returned. Without a transaction, the returned wrapper owns the native object.
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbBlockXYGrip result = null;
    ret = TD_DbPINVOKE.OdDbBlockXYGrip_cast(OdRxObject.getCPtr(pObj));
    if (tr != null) {
      tr.AddObject((IDisposable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockXYGrip), ret, true));
      result = (OdDbBlockXYGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockXYGrip), ret, false);
    } else
      result = (OdDbBlockXYGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockXYGrip), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
    public static OdRxClass desc() {
    // The class descriptor comes back non-owning, so disposing it leaves the native descriptor
    // alive.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockXYGrip_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockXYGrip_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockXYGrip_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbBlockXYGrip createObject() {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbBlockXYGrip result = null;
    // The new native object is owned the same way as in cast.
    ret = TD_DbPINVOKE.OdDbBlockXYGrip_createObject();
    if (tr != null) {
      tr.AddObject((IDisposable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockXYGrip), ret, true));
      result = (OdDbBlockXYGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockXYGrip), ret, false);
    } else
      result = (OdDbBlockXYGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockXYGrip), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The native int status is converted to OdResult with no mapping.
    int ret = TD_DbPINVOKE.OdDbBlockXYGrip_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockXYGrip_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Works on a raw pointer without a wrapper; new hides the base class's static version.
    string ret = TD_DbPINVOKE.OdDbBlockXYGrip_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string vb_name() {
    return name();
  }

  /// <summary>
  /// Forwards to the inherited location getter and returns its point unchanged.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_location() {
    return location();
  }

  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
    return historyCompression();
  }

  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}
}
