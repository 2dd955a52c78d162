/*
 * Wraps a native diametric dimension context-data object for .NET. Each instance holds a HandleRef
 * to the native pointer. Most members pass that handle to a matching TD_DbPINVOKE entry point,
 * then rethrow any exception the native side left pending. Instances come from cast or
 * createObject, which decide who owns the native object depending on whether a memory transaction
 * is active, and Dispose deletes it only when this wrapper owns it. The chord and far chord points
 * are read and written through paired getters and setters, and the vb_ methods expose inherited
 * accessors under separate names.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
/**  Provides access methods to the context data for diametric dimension objects.
Corresponding C++ library: TD_Db 
<group TD_Namespaces> 
*/
public class OdDbDiametricDimensionObjectContextData : OdDbDimensionObjectContextData {
  /// <summary>
  /// Handle at this class's own type; the base class is given the pointer after the native upcast,
  /// so each level keeps a handle suited to its own calls.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Hidden from editor completion; cMemoryOwn goes to the base and becomes the swigCMemOwn flag
  /// that Dispose checks before deleting the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDiametricDimensionObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDiametricDimensionObjectContextData obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing here with a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed afterwards, so a
          // second Dispose skips the whole block and never deletes twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDiametricDimensionObjectContextData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets to release its
      // own state.
      base.Dispose(disposing);
    }
  }

  public static OdDbDiametricDimensionObjectContextData cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdDbDiametricDimensionObjectContextData result;
	// With a transaction active, two wrappers share one pointer: the owning one is handed to the
	// transaction, which then controls release, and the caller receives a non-owning one.
	// Disposing the returned object inside a transaction therefore leaves the native object alive.
	if(mt != null)
	{
	    mt.AddObject((OdDbDiametricDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimensionObjectContextData), ret, true));
	    result = (OdDbDiametricDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimensionObjectContextData), ret, false);
	}
	else
	{
	    // Without a transaction the returned wrapper owns the native object and deletes it on
	    // Dispose.
	    result = (OdDbDiametricDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimensionObjectContextData), ret, true);
	}
    // Native errors arrive as a pending exception recorded during the call; it is checked only
    // after wrapping, so in the transaction case the owning wrapper is already registered when the
    // throw happens.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The false flag makes this a non-owning wrapper, so disposing it never deletes the native
    // class descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain non-owning OdRxObject, whatever protocol class was asked
    // for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbDiametricDimensionObjectContextData createObject() {
	// Uses the same transaction-based ownership rule as cast.
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_createObject();
	OdDbDiametricDimensionObjectContextData result;
	if(mt != null)
	{
	    mt.AddObject((OdDbDiametricDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimensionObjectContextData), ret, true));
	    result = (OdDbDiametricDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimensionObjectContextData), ret, false);
	}
	else
	{
	    result = (OdDbDiametricDimensionObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimensionObjectContextData), ret, true);
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

/**  Returns the chord point. 
*/
  public Teigha.Core.OdGePoint3d chordPoint() {
    // Passes true as the ownership flag, so the returned point wrapper takes responsibility for
    // the native point produced by the call.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_chordPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Returns the far chord point. 
*/
  public Teigha.Core.OdGePoint3d farChordPoint() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_farChordPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Sets the chord point. 
*/
  public void setChordPoint(Teigha.Core.OdGePoint3d arg0) {
    // The point is passed by handle; a null point becomes a zero handle through getCPtr.
    TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_setChordPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Sets the far chord point. 
*/
  public void setFarChordPoint(Teigha.Core.OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_setFarChordPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void copyFrom(Teigha.Core.OdRxObject pSource) {
    TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Reads this Context object's data from the specified filer.
<param name="pFiler">Pointer to the filer from which data are read.</param>
*/
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // Failures come back as an OdResult code rather than a throw, so callers must check the value;
    // only a pending native exception raises here.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/**  Writes this Context object's data to the specified filer.
<param name="pFiler">Pointer to the filer to which data are written.</param>
*/
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

/**  Returns the real class name of the specified object.
<param name="ptr">Pointer to the object.</param>
*/
  static protected string getRealClassName(IntPtr ptr) {
    // Static and given a raw pointer instead of this wrapper's handle, so it needs no wrapper
    // instance to look up a class name.
    string ret = TD_DbPINVOKE.OdDbDiametricDimensionObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGePoint2d vb_textLocation() {
    // These vb_ members only forward to inherited accessors; vb_context overrides the base
    // version, while the others are newly declared virtual.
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
