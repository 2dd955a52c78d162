/*
 * Wraps a native OdDbDgnReference object for .NET: each method passes the stored native pointer to
 * a matching TD_DbPINVOKE entry point, then rethrows any exception the native side left pending
 * before returning. Instances come from createObject or cast, which choose wrapper ownership by
 * whether a MemoryManager transaction is current. Dispose deletes the native object only when this
 * wrapper owns it. The vb_ members forward to accessors inherited from the base class.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbDgnReference : OdDbUnderlayReference {
  /// <summary>
  /// Pointer typed as the derived native class; the base class separately holds the upcast pointer
  /// to the same object.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDgnReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDgnReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDgnReference obj) {
    // A null wrapper maps to a zero handle, so null can be passed straight into native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed afterwards, so a
  /// repeated Dispose skips the delete; base.Dispose still runs every time, even when the handle
  /// was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDgnReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current transaction, two wrappers of the same pointer are built: the owning one goes to
  /// the transaction and a non-owning one is returned, so the caller's copy never deletes the
  /// object. Without a transaction the returned wrapper owns it. The pending-exception check runs
  /// only after the wrappers exist.
  /// </summary>
  public static OdDbDgnReference cast(Teigha.Core.  OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt   = Teigha.Core.  MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ptr = TD_DbPINVOKE.OdDbDgnReference_cast(Teigha.Core. OdRxObject.getCPtr(pObj));
      OdDbDgnReference ret      = null;
      if(mt != null)
      {
          mt.AddObject((OdDbDgnReference) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnReference), ptr, true));
          ret = (OdDbDgnReference) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnReference), ptr, false);
      }
      else
          ret =  (OdDbDgnReference) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnReference), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.  OdRxClass desc() {
    // The descriptor is wrapped without ownership, so disposing the result leaves the native
    // descriptor alive.
    Teigha.Core.  OdRxClass ret = (Teigha.Core. OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core. OdRxClass), TD_DbPINVOKE.OdDbDgnReference_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.  OdRxClass isA() {
    Teigha.Core.  OdRxClass ret = (Teigha.Core. OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core. OdRxClass), TD_DbPINVOKE.OdDbDgnReference_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override  Teigha.Core.OdRxObject queryX(Teigha.Core.	 OdRxClass protocolClass) {
    // The result is non-owning; protocolClass goes through getCPtr, so null is sent as a zero
    // handle.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDgnReference_queryX(swigCPtr, Teigha.Core.	 OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast, applied to a newly created native object.
  /// </summary>
  public static OdDbDgnReference createObject() {
      Teigha.Core.MemoryTransaction mt   = Teigha.Core.  MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ptr = TD_DbPINVOKE.OdDbDgnReference_createObject();
      OdDbDgnReference ret      = null;
      if(mt != null)
      {
          mt.AddObject((OdDbDgnReference) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnReference), ptr, true));
          ret = (OdDbDgnReference) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnReference), ptr, false);
      }
      else
          ret =  (OdDbDgnReference) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDgnReference), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isFrameVisible() {
    bool ret = TD_DbPINVOKE.OdDbDgnReference_isFrameVisible(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isFramePlottable() {
    bool ret = TD_DbPINVOKE.OdDbDgnReference_isFramePlottable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool subIsContentSnappable() {
    bool ret = TD_DbPINVOKE.OdDbDgnReference_subIsContentSnappable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    // The native integer result is cast to OdResult; pClsid is handed over as a raw pointer
    // without any check here.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDgnReference_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXrefDepth(int depth) {
    TD_DbPINVOKE.OdDbDgnReference_setXrefDepth(swigCPtr, depth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base method; being static and taking a raw pointer, it needs no wrapper instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDgnReference_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ method calls the inherited member of the same name without the prefix and returns its
  /// result unchanged.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_position() { return position(); }

  public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }

  public OdDbEntity.Visibility vb_visibility() { return visibility(); }

  public double vb_rotation() { return rotation(); }

  public String vb_material() { return material(); }

  public virtual OdDbEntity.CollisionType vb_collisionType() { return collisionType(); }

  public String vb_linetype() { return linetype(); }

  public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
