/*
 * Wraps a native radial-dimension context object and adds a jog point and an override center to
 * the chord point of its base class. Each wrapper keeps its own handle to the native object. Every
 * method forwards through TD_DbPINVOKE and then rethrows any exception the native side left
 * pending. Instances come from the constructor, from cast or from createObject, and the last two
 * also hand a second wrapper to the current memory transaction when one exists. Dispose deletes
 * the native object only when this wrapper owns it, then passes on to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {
public class OdDbRadialDimensionLargeObjectContextData : OdDbRadialDimensionObjectContextData {
  /// <summary>
  /// Handle to the native object at this class's own type. The base class keeps a separate handle,
  /// obtained through the upcast in the constructor. The handle becomes zero after Dispose.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRadialDimensionLargeObjectContextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties this wrapper to the pointer, so the wrapper stays reachable while a native
    // call that takes swigCPtr is running.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRadialDimensionLargeObjectContextData obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // method throwing.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) 
	{
	// A zero handle means the wrapper was already disposed, so a repeated call skips deletion and
	// only reaches the base Dispose.
	if (swigCPtr.Handle != global::System.IntPtr.Zero)
	  {
		  if (swigCMemOwn) {
			// The flag is cleared before the native delete, so no later call can delete the same
			// object a second time.
			swigCMemOwn = false;
			TD_DbPINVOKE.delete_OdDbRadialDimensionLargeObjectContextData(swigCPtr);
		}
		// The handle is reset even when the native object was not owned, so no method here passes
		// the old pointer after disposal.
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
	  }
	  // This runs on every call, so the base can release its own handle as well.
	  base.Dispose(disposing);
	}
  }

  public static new OdDbRadialDimensionLargeObjectContextData cast(Teigha.Core.OdRxObject pObj) {
    // The transaction is read before the native call. When one is active, the result is wrapped
    // twice: the copy added to the transaction gets the flag true and the returned copy gets
    // false. Without a transaction, the single returned wrapper gets true.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr fromBuffer = TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbRadialDimensionLargeObjectContextData pInstance = null;
    if (mt != null) {
      mt.AddObject((OdDbRadialDimensionLargeObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionLargeObjectContextData), fromBuffer, true));
      pInstance = (OdDbRadialDimensionLargeObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionLargeObjectContextData), fromBuffer, false);
    } else {
      pInstance = (OdDbRadialDimensionLargeObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionLargeObjectContextData), fromBuffer, true);
    }
    // Native errors are stored rather than thrown across the boundary, and this check rethrows
    // them only after the wrappers are built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return pInstance;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // This asks for the descriptor of the class itself, so no instance handle is involved. The
    // descriptor wrapper is created with the flag false.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Unlike desc, this asks the native object behind swigCPtr which class it reports for itself.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is always wrapped as a plain OdRxObject, whatever the native side returned.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbRadialDimensionLargeObjectContextData createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // This follows the same transaction handling as cast, but the pointer comes from a newly
    // created native object instead of a conversion.
    IntPtr fromBuffer = TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_createObject();
    OdDbRadialDimensionLargeObjectContextData pInstance = null;
    if (mt != null) {
      mt.AddObject((OdDbRadialDimensionLargeObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionLargeObjectContextData), fromBuffer, true));
      pInstance = (OdDbRadialDimensionLargeObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionLargeObjectContextData), fromBuffer, false);
    } else {
      pInstance = (OdDbRadialDimensionLargeObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionLargeObjectContextData), fromBuffer, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return pInstance;
  }

  public Teigha.Core.OdGePoint3d jogPoint() {
    // The native result is wrapped with the flag true, so the caller gets a point wrapper of its
    // own. setJogPoint is the way to write a value back.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_jogPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d overrideCenter() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_overrideCenter(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setJogPoint(Teigha.Core.OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_setJogPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOverrideCenter(Teigha.Core.OdGePoint3d arg0) {
    // The point is passed by handle, and the stored value can be read back through overrideCenter.
    TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_setOverrideCenter(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void copyFrom(Teigha.Core.OdRxObject pSource) {
    // Copying happens entirely on the native side, and pSource is not type-checked here.
    TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The native result arrives as an int and is cast to OdResult with no range check.
    int ret = TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // This works from a raw pointer, with no wrapper required, and returns the class name the
    // native side reports for it.
    string ret = TD_DbPINVOKE.OdDbRadialDimensionLargeObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// These vb_ methods only forward to the inherited accessors that have the same name without the
/// prefix. vb_context overrides a base version, while the other three are declared virtual here.
/// </summary>
public virtual Teigha.Core.OdGePoint2d vb_textLocation() {
    return textLocation();
  }

  public virtual double vb_textRotation() {
    return textRotation();
  }

public override OdDbObjectContext vb_context() {
    return context();
  }

public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}
}
