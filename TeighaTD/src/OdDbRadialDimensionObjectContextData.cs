/*
 * Wraps a native radial-dimension context object that holds a chord point and serves as the base
 * of the large variant. Each wrapper stores its own handle to the native object. Every call goes
 * through TD_DbPINVOKE and then rethrows any exception left pending by the native side. Wrappers
 * are built by the constructor, by cast or by createObject, and the last two also register an
 * extra wrapper with the current memory transaction if there is one. Dispose deletes the native
 * object only when this wrapper owns it, and afterwards always passes on to
 * OdDbDimensionObjectContextData.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {
public class OdDbRadialDimensionObjectContextData : OdDbDimensionObjectContextData {
  /// <summary>
  /// Native pointer at this level of the hierarchy, kept apart from the upcast pointer held by
  /// OdDbDimensionObjectContextData. It is zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRadialDimensionObjectContextData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbRadialDimensionObjectContextData obj) {
    // A null argument yields a zero handle rather than an exception.
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) 
	{
	// After the first Dispose the handle is zero, so later calls go straight to the base Dispose.
	if (swigCPtr.Handle != global::System.IntPtr.Zero)
	  {
		  if (swigCMemOwn) {
			// Ownership is dropped before the delete call, so a repeated Dispose cannot delete
			// twice.
			swigCMemOwn = false;
			TD_DbPINVOKE.delete_OdDbRadialDimensionObjectContextData(swigCPtr);
		}
		// The handle is cleared whether or not this wrapper owned the object.
		swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
	  }
	  base.Dispose(disposing);
	}
  }

  public static new OdDbRadialDimensionObjectContextData cast(Teigha.Core.OdRxObject pObj) {
    // When a transaction exists, two wrappers are made from the same pointer: the transaction
    // receives the one built with true, and the caller receives the one built with false.
    // Otherwise the caller's wrapper is built with true.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr fromBuffer = TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbRadialDimensionObjectContextData pInstance = null;
    if (mt != null) {
      mt.AddObject((OdDbRadialDimensionObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionObjectContextData), fromBuffer, true));
      pInstance = (OdDbRadialDimensionObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionObjectContextData), fromBuffer, false);
    } else {
      pInstance = (OdDbRadialDimensionObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionObjectContextData), fromBuffer, true);
    }
    // Any error recorded by the native call is rethrown here, after the wrappers exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return pInstance;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // This is a static class descriptor, wrapped with the flag false.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // This queries the native instance for the class it reports, as opposed to desc, which
    // describes this class.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned object is wrapped as OdRxObject with the flag false.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbRadialDimensionObjectContextData createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // This uses the same transaction handling as cast, but the pointer comes from a new native
    // object.
    IntPtr fromBuffer = TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_createObject();
    OdDbRadialDimensionObjectContextData pInstance = null;
    if (mt != null) {
      mt.AddObject((OdDbRadialDimensionObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionObjectContextData), fromBuffer, true));
      pInstance = (OdDbRadialDimensionObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionObjectContextData), fromBuffer, false);
    } else {
      pInstance = (OdDbRadialDimensionObjectContextData)
                   Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimensionObjectContextData), fromBuffer, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return pInstance;
  }

  public Teigha.Core.OdGePoint3d chordPoint() {
    // The point is wrapped with the flag true, giving the caller its own wrapper. setChordPoint
    // writes a value back.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_chordPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setChordPoint(Teigha.Core.OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_setChordPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void copyFrom(Teigha.Core.OdRxObject pSource) {
    // The copy is done natively from pSource's handle, with no type check here.
    TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The int returned by the native side is cast to OdResult unchecked.
    int ret = TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // This reads the class name reported for a raw pointer, without needing a wrapper.
    string ret = TD_DbPINVOKE.OdDbRadialDimensionObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// Each vb_ method returns the inherited accessor of the same name without the prefix. Only
/// vb_context is an override; the others are declared virtual here.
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
