/*
 * Wraps a native OdDbPdfReference object for managed code, holding its native pointer in a
 * HandleRef and forwarding calls through TD_DbPINVOKE. Creation and casting follow a
 * transaction-aware ownership scheme: when a MemoryManager transaction is current the transaction
 * receives the owning wrapper and the caller a non-owning one. Overrides for frame visibility,
 * plotting, class ID and drawable attributes call native entry points, and static methods expose
 * native contrast and fade defaults. Each native call is followed by a pending-exception check
 * that rethrows native errors as managed exceptions.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPdfReference : OdDbUnderlayReference {
  /// <summary>
  /// Pointer to the native object as the derived type; reset to IntPtr.Zero in Dispose so repeated
  /// disposal does nothing at this level.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// cPtr is converted by OdDbPdfReference_SWIGUpcast for the base class and kept unchanged here,
  /// because the two views of the object may have different addresses.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPdfReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPdfReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPdfReference obj) {
    // Null yields a zero handle, so a missing reference reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }


  protected override void Dispose(bool disposing) {
    // The lock covers the check, delete and reset as one step, so two threads disposing together
    // cannot both pass the handle test and delete the object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPdfReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbPdfReference cast(Teigha.Core.OdRxObject pObj) {
Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
IntPtr ptr = TD_DbPINVOKE.OdDbPdfReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
// In a transaction, two wrappers are built over ptr: the owning one goes to the transaction and
// the non-owning one is returned; for example, disposing the returned wrapper then skips
// delete_OdDbPdfReference because its ownership flag is false.
OdDbPdfReference result = null;if (trans != null) {
  trans.AddObject(result = (OdDbPdfReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfReference), ptr, true));
  result = (OdDbPdfReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfReference), ptr, false);
}else {
  result = (OdDbPdfReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfReference), ptr, true);
}
// Must run before result is returned, otherwise a native failure would be lost and a wrapper over
// an invalid pointer handed back.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPdfReference_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // The returned class wrapper does not own the native descriptor, so disposing it does not
    // delete it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPdfReference_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership; callers needing a specific
    // type must cast it themselves.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPdfReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbPdfReference createObject() {
Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
// Follows the same transaction-dependent ownership as cast, applied to a freshly created native
// object.
IntPtr ptr = TD_DbPINVOKE.OdDbPdfReference_createObject();
OdDbPdfReference result = null;if (trans != null) {
  trans.AddObject(result = (OdDbPdfReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfReference), ptr, true));
  result = (OdDbPdfReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfReference), ptr, false);
}else {
  result = (OdDbPdfReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPdfReference), ptr, true);
}
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Answer comes from the native object rather than any managed state.
  /// </summary>
  public override bool isFrameVisible() {
    bool ret = TD_DbPINVOKE.OdDbPdfReference_isFrameVisible(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isFramePlottable() {
    bool ret = TD_DbPINVOKE.OdDbPdfReference_isFramePlottable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual here rather than override, so it starts a new overridable member in this
  /// wrapper.
  /// </summary>
  public virtual bool subIsContentSnappable() {
    bool ret = TD_DbPINVOKE.OdDbPdfReference_subIsContentSnappable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pClsid is passed as a raw pointer to native code, and the integer status is converted to
  /// OdResult.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbPdfReference_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The native call receives the traits object's pointer, and its unsigned flag result is returned
  /// unchanged.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits traits) {
    uint ret = TD_DbPINVOKE.OdDbPdfReference_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(traits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and reads the default from native code on each call.
  /// </summary>
  public static byte contrastDefault() {
    byte ret = TD_DbPINVOKE.OdDbPdfReference_contrastDefault();
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like contrastDefault, returns a byte read from native code without caching.
  /// </summary>
  public static byte fadeDefault() {
    byte ret = TD_DbPINVOKE.OdDbPdfReference_fadeDefault();
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer, so the native class name is available without a constructed wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPdfReference_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These vb_ methods forward to inherited members of the same name without changing arguments or
  /// results.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_position() {
    return position();
  }

  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public double vb_rotation() {
    return rotation();
  }

  public string vb_material() {
    return material();
  }

  /// <summary>
  /// Virtual, unlike most of the vb_ forwarders, so subclasses can replace it.
  /// </summary>
  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
