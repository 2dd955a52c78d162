/*
 * Wraps a native two-line angular dimension object for managed code. Each member calls a native
 * entry point through TD_DbPINVOKE, passing swigCPtr, and then rethrows any exception the native
 * call left pending. The ownership flag set at construction decides whether Dispose deletes the
 * native object. cast and createObject choose that ownership from the current memory transaction,
 * so an object made inside a transaction is released with the transaction and not by the wrapper
 * returned to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDb2LineAngularDimension : OdDbDimension {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class gets the upcast pointer
  /// instead. Dispose zeroes it, and later forwarding calls then pass a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn goes to the base constructor; Dispose reads the inherited swigCMemOwn flag to
  /// decide whether this wrapper deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDb2LineAngularDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDb2LineAngularDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass a missing object to native code
  /// without checking for null first.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDb2LineAngularDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes Dispose calls. The ownership flag is cleared before the native delete, so
  /// a second Dispose cannot delete the same object twice. The handle is zeroed whether or not this
  /// wrapper owned the object, and base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDb2LineAngularDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passes pObj to the native cast entry point and wraps the pointer it returns. With a current
  /// transaction, two wrappers share that pointer: an owning one handed to the transaction, which
  /// then controls when the object is freed, and a non-owning one returned to the caller. Without a
  /// transaction, the returned wrapper owns the object. Pending native exceptions are checked only
  /// after both wrappers exist.
  /// </summary>
  public static OdDb2LineAngularDimension cast(Teigha.Core.OdRxObject pObj) {
    Core.MemoryTransaction mg = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb2LineAngularDimension_cast(Core.OdRxObject.getCPtr(pObj));
    OdDb2LineAngularDimension ret = null;
    if(mg != null) {
        mg.AddObject(Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2LineAngularDimension), cPtr, true) as OdDb2LineAngularDimension);
        ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2LineAngularDimension), cPtr, false) as OdDb2LineAngularDimension;
    }
    else
        ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2LineAngularDimension), cPtr, true) as OdDb2LineAngularDimension;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor is wrapped without ownership, so disposing the result never deletes it. new
  /// hides the base class's static desc.
  /// </summary>
  public new static Teigha.Core.OdRxClass desc() {
    Core.OdRxClass ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxClass), TD_DbPINVOKE.OdDb2LineAngularDimension_desc(), false) as Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Runtime class of this particular object, also wrapped without ownership.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Core.OdRxClass ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxClass), TD_DbPINVOKE.OdDb2LineAngularDimension_isA(swigCPtr), false) as Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result comes back as a plain OdRxObject without ownership, so callers must cast it to the
  /// protocol type they asked for.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Core.OdRxObject), TD_DbPINVOKE.OdDb2LineAngularDimension_queryX(swigCPtr, Core.OdRxClass.getCPtr(protocolClass)), false) as Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast: the transaction holds the owning wrapper when one is
  /// active.
  /// </summary>
  public static OdDb2LineAngularDimension createObject() {
    Core.MemoryTransaction mg = Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDb2LineAngularDimension_createObject();
    OdDb2LineAngularDimension ret = null;
    if(mg != null) {
        mg.AddObject(Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2LineAngularDimension), cPtr, true) as OdDb2LineAngularDimension);
        ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2LineAngularDimension), cPtr, false) as OdDb2LineAngularDimension;
    }
    else
        ret = Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb2LineAngularDimension), cPtr, true) as OdDb2LineAngularDimension;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point wrapper is marked as owning the native memory behind it.
  /// </summary>
  public Teigha.Core.OdGePoint3d arcPoint() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb2LineAngularDimension_arcPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is passed as a HandleRef, which keeps the managed point reachable until the native
  /// call returns.
  /// </summary>
  public void setArcPoint(Core.OdGePoint3d arcPoint) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_setArcPoint(swigCPtr, Core.OdGePoint3d.getCPtr(arcPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d xLine1Start() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb2LineAngularDimension_xLine1Start(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXLine1Start(Core.OdGePoint3d xLine1Start) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_setXLine1Start(swigCPtr, Core.OdGePoint3d.getCPtr(xLine1Start));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d xLine1End() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb2LineAngularDimension_xLine1End(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXLine1End(Core.OdGePoint3d xLine1End) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_setXLine1End(swigCPtr, Core.OdGePoint3d.getCPtr(xLine1End));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d xLine2Start() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb2LineAngularDimension_xLine2Start(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXLine2Start(Core.OdGePoint3d xLine2Start) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_setXLine2Start(swigCPtr, Core.OdGePoint3d.getCPtr(xLine2Start));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d xLine2End() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb2LineAngularDimension_xLine2End(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXLine2End(Core.OdGePoint3d xLine2End) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_setXLine2End(swigCPtr, Core.OdGePoint3d.getCPtr(xLine2End));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool extArcOn() {
    bool ret = TD_DbPINVOKE.OdDb2LineAngularDimension_extArcOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExtArcOn(bool value) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_setExtArcOn(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native status integer is cast straight to OdResult. Callers must check it, since only a
  /// pending native exception becomes a managed throw.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDb2LineAngularDimension_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDb2LineAngularDimension_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The R12 DXF variants use their own native entry points, separate from dxfInFields and
  /// dxfOutFields.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDb2LineAngularDimension_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDb2LineAngularDimension_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed through as a raw pointer; nothing on the managed side keeps its target alive.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDb2LineAngularDimension_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and keyed on a raw pointer, so it needs no wrapper instance; new hides the base class's
  /// version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDb2LineAngularDimension_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


	/// <summary>
	/// Each vb_ member forwards to the inherited method with the same name minus the prefix and
	/// adds no behaviour.
	/// </summary>
	public void vb_gripStatus(Core.GripStat status) {
		gripStatus(status);
	}
	public Visibility vb_visibility() {
		return visibility();
	}
	public double vb_textRotation() {
		return textRotation();
	}
	public string vb_material() {
		return material();
	}
	/// <summary>
	/// Only vb_collisionType and vb_drawableType are virtual, so a subclass can change what they
	/// return but not what the other vb_ members return.
	/// </summary>
	public virtual CollisionType vb_collisionType() {
		return collisionType();
	}
	public string vb_linetype() {
		return linetype();
	}
	public Core.LineWeight vb_lineWeight() {
		return lineWeight();
	}
	public virtual Core.OdGiDrawable.DrawableType vb_drawableType() {
		return drawableType();
	}
}

}
