/*
 * Exposes a native OdDbDwfReference to .NET. Each method passes the stored native pointer to a
 * TD_DbPINVOKE function and then rethrows, as a .NET exception, any error the native side left
 * pending. createObject and cast return an owning wrapper. When a MemoryTransaction is current,
 * they instead register the owning wrapper with it and return a non-owning one. Width, height,
 * frame visibility and plotting, snapping and the class ID go straight to native code, while the
 * vb_ methods only forward to inherited members. Dispose deletes the native object only if this
 * wrapper owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

public class OdDbDwfReference : OdDbUnderlayReference {
  /// <summary>
  /// Pointer for this class's native type. The base constructor receives the SWIGUpcast pointer
  /// instead, so each wrapper level talks to the native type it declares.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDwfReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDwfReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDwfReference obj) {
    // Null maps to a zero handle, so a null argument reaches native code as a null pointer instead
    // of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before the native delete and the handle is zeroed after it, so
      // repeated Dispose calls do not delete twice. base.Dispose runs in every case, under the
      // same lock.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDwfReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

public static new OdDbDwfReference cast(OdRxObject pObj) {
    MemoryTransaction t = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbDwfReference ret = null;
    IntPtr p = TD_DbPINVOKE.OdDbDwfReference_cast(OdRxObject.getCPtr(pObj));
    // Two wrappers over p: the owning one is handed to the transaction, which controls when the
    // native object is freed, and the caller receives one that owns nothing. With no transaction
    // the returned wrapper is the owner.
    if(t != null) {
      t.AddObject((OdDbDwfReference)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfReference), p, true));
      ret = (OdDbDwfReference)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfReference), p, false);
    } else {
      ret = (OdDbDwfReference)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfReference), p, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
    // Descriptor wrappers from desc and isA are created with ownership false, so disposing them
    // leaves the native class object in place.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDwfReference_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDwfReference_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership, and a null native result
    // gives whatever the helper makes of a zero pointer.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDwfReference_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbDwfReference createObject() {
    MemoryTransaction t = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbDwfReference ret = null;
    IntPtr p = TD_DbPINVOKE.OdDbDwfReference_createObject();
    // Same ownership split as cast, applied to the newly created native object.
    if(t != null) {
      t.AddObject((OdDbDwfReference)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfReference), p, true));
      ret = (OdDbDwfReference)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfReference), p, false);
    } else {
      ret = (OdDbDwfReference)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDwfReference), p, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base frame query so the answer comes from the DWF-specific native function.
  /// </summary>
  public override bool isFrameVisible() {
    bool ret = TD_DbPINVOKE.OdDbDwfReference_isFrameVisible(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isFramePlottable() {
    bool ret = TD_DbPINVOKE.OdDbDwfReference_isFramePlottable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double width() {
    double ret = TD_DbPINVOKE.OdDbDwfReference_width(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status comes back as an int and is cast to OdResult. A rejected width is reported
  /// through that value, not by an exception, unless the native side also left one pending.
  /// </summary>
  public virtual OdResult setWidth(double width) {
    int ret = TD_DbPINVOKE.OdDbDwfReference_setWidth(swigCPtr, width);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual double height() {
    double ret = TD_DbPINVOKE.OdDbDwfReference_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status handling matches setWidth.
  /// </summary>
  public virtual OdResult setHeight(double height) {
    int ret = TD_DbPINVOKE.OdDbDwfReference_setHeight(swigCPtr, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual bool subIsContentSnappable() {
    bool ret = TD_DbPINVOKE.OdDbDwfReference_subIsContentSnappable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pClsid is passed on unchanged as a raw pointer, so the memory it points to is the caller's
  /// concern.
  /// </summary>
  public override OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbDwfReference_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than swigCPtr, so it needs no wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret = TD_DbPINVOKE.OdDbDwfReference_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ member calls the inherited accessor of the same name without the prefix and adds
  /// nothing else.
  /// </summary>
  public OdGePoint3d vb_position() {
    return position();
  }
  public void vb_gripStatus(GripStat status) {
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
  /// Unlike most of its neighbours this forwarder is virtual, so a derived wrapper can override it.
  /// </summary>
  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }
  public string vb_linetype() {
    return linetype();
  }
  public LineWeight vb_lineWeight() {
    return lineWeight();
  }
  /// <summary>
  /// Virtual like the definition class's vb_drawableType, and likewise only forwards to
  /// drawableType.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
  }

}

}
