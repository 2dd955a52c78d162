/*
 * Wraps a native block linear parameter, built on the two-point parameter base. It exposes the
 * parameter's distance name and description, offset and value set, DWG and DXF filing, and a
 * stretch by a transformation matrix. Each instance keeps its own handle alongside the base
 * class's handle, plus an inherited ownership flag. Dispose deletes the native object only while
 * that flag is set, and then lets the base release its handle. cast and createObject give the
 * owning wrapper to the current MemoryTransaction when one is open. Every native call is followed
 * by a check that rethrows a pending native exception.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbBlockLinearParameter : OdDbBlock2PtParameter {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the original for calls made through
  /// this class. cMemoryOwn marks whether the native object is this wrapper's to delete.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockLinearParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockLinearParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null parameter maps to a zero handle, so native calls get a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockLinearParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock prevents a double delete. The flag is cleared before deletion and the handle is
  /// zeroed after it, so a second Dispose only calls base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockLinearParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new modifier hides the cast inherited from the two-point base, so calling cast on this
  /// type returns this type. Inside a transaction, the transaction holds the owning wrapper and the
  /// returned one is non-owning. Outside a transaction, the returned one owns the object.
  /// </summary>
  public static new OdDbBlockLinearParameter cast(OdRxObject pObj) {
	MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDbBlockLinearParameter_cast(OdRxObject.getCPtr(pObj));
	OdDbBlockLinearParameter result = null;
	if (mt != null)
	{
		mt.AddObject(result = ((OdDbBlockLinearParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearParameter), ret, true)));
		result = ((OdDbBlockLinearParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearParameter), ret, false));
	}
	else
	{
		result = ((OdDbBlockLinearParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearParameter), ret, true));
	}
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Static class descriptor for this parameter type, wrapped without ownership.
  /// </summary>
  public static OdRxClass desc() {
	OdRxClass result = ((OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockLinearParameter_desc(), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Reports the native object's runtime class through any base-typed reference, using a non-owning
  /// wrapper.
  /// </summary>
  public override OdRxClass isA() {
	OdRxClass result = ((OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockLinearParameter_isA(swigCPtr), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
	OdRxObject result = ((OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockLinearParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Creates a new native parameter and applies the same ownership split as cast.
  /// </summary>
  public static OdDbBlockLinearParameter createObject() {
	MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDbBlockLinearParameter_createObject();
	OdDbBlockLinearParameter result = null;
	if (mt != null)
	{
		mt.AddObject(result = ((OdDbBlockLinearParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearParameter), ret, true)));
		result = ((OdDbBlockLinearParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearParameter), ret, false));
	}
	else
	{
		result = ((OdDbBlockLinearParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearParameter), ret, true));
	}
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The native status is cast to OdResult. A pending native exception is thrown in place of it.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
	OdResult result = (OdResult)TD_DbPINVOKE.OdDbBlockLinearParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Writing returns nothing, so failures are seen only as a rethrown pending exception.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
	TD_DbPINVOKE.OdDbBlockLinearParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
	OdResult result = (OdResult)TD_DbPINVOKE.OdDbBlockLinearParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
	TD_DbPINVOKE.OdDbBlockLinearParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// distanceDescription and distanceName read two separate native strings. Each has its own setter
  /// further down.
  /// </summary>
  public string distanceDescription() {
	string result = TD_DbPINVOKE.OdDbBlockLinearParameter_distanceDescription(swigCPtr);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public string distanceName() {
	string result = TD_DbPINVOKE.OdDbBlockLinearParameter_distanceName(swigCPtr);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Returns the native offset. setOffset below stores a new one as given, with no check on this
  /// side.
  /// </summary>
  public double offset() {
	double result = TD_DbPINVOKE.OdDbBlockLinearParameter_offset(swigCPtr);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void setDistanceDescription(string arg0) {
	TD_DbPINVOKE.OdDbBlockLinearParameter_setDistanceDescription(swigCPtr, arg0);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDistanceName(string arg0) {
	TD_DbPINVOKE.OdDbBlockLinearParameter_setDistanceName(swigCPtr, arg0);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOffset(double arg0) {
	TD_DbPINVOKE.OdDbBlockLinearParameter_setOffset(swigCPtr, arg0);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sends the set's handle, and a null set becomes a null pointer through getCPtr.
  /// </summary>
  public void setValueSet(OdDbBlockParamValueSet arg0) {
	TD_DbPINVOKE.OdDbBlockLinearParameter_setValueSet(swigCPtr, OdDbBlockParamValueSet.getCPtr(arg0));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned value-set wrapper is made non-owning.
  /// </summary>
  public OdDbBlockParamValueSet valueSet() {
	OdDbBlockParamValueSet result = ((OdDbBlockParamValueSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParamValueSet), TD_DbPINVOKE.OdDbBlockLinearParameter_valueSet(swigCPtr), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Overrides the base stretch and hands the matrix to the native side by handle. This wrapper
  /// stores no geometry, so the result is seen only through later native reads.
  /// </summary>
  public override void stretch(OdGeMatrix3d m) {
	TD_DbPINVOKE.OdDbBlockLinearParameter_stretch(swigCPtr, OdGeMatrix3d.getCPtr(m));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native class name from a raw pointer without building a wrapper first.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbBlockLinearParameter_getRealClassName(ptr);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
  /// <summary>
  /// Forwards to the inherited name accessor. The other vb_ methods likewise return the inherited
  /// history compression, node id and drawable type.
  /// </summary>
  public virtual string vb_name() {
        return name();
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

   /// <summary>
   /// Forwards to offset, so it returns the same native value.
   /// </summary>
   public double vb_offset() {
        return offset();
    }

}

}
