/*
 * Wraps a native block linear constraint parameter so managed code can create or cast one, file it
 * in and out through DWG and DXF filers, and get or set its description, numeric value and value
 * set. Each instance keeps a handle to the native object and inherits an ownership flag, and
 * Dispose deletes the native object only while that flag is set. Most methods make one call
 * through TD_DbPINVOKE and then rethrow any exception the native side left pending, so an error
 * surfaces at the call that caused it. When a MemoryTransaction is open, cast and createObject
 * hand ownership to that transaction.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbBlockLinearConstraintParameter : OdDbBlockConstraintParameter {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer as converted by the upcast helper, while swigCPtr keeps the
  /// pointer as given, so calls made through this class use its own view of the native object.
  /// cMemoryOwn decides whether Dispose later deletes that object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockLinearConstraintParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so passing null on to a native call sends a null pointer
  /// instead of failing here on member access.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockLinearConstraintParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops two Dispose calls from both reaching the delete. The first pass zeroes the
  /// handle, so any later call skips straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so even if the delete throws, a later Dispose
          // finds the flag off and does not delete the same native object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockLinearConstraintParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This runs whether or not this level owned the object, so the base class still releases its
      // own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the returned pointer. With an open
  /// transaction, an owning wrapper goes into the transaction and the caller gets a second,
  /// non-owning wrapper over the same pointer, so the transaction, not the caller, is responsible
  /// for the native object. With no transaction, the caller's wrapper owns it.
  /// </summary>
  public static OdDbBlockLinearConstraintParameter cast(OdRxObject pObj) {
	MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_cast(OdRxObject.getCPtr(pObj));
	OdDbBlockLinearConstraintParameter result = null;
	if (mt != null)
	{
		mt.AddObject(result = ((OdDbBlockLinearConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearConstraintParameter), ret, true)));
		result = ((OdDbBlockLinearConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearConstraintParameter), ret, false));
	}
	else
	{
		result = ((OdDbBlockLinearConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearConstraintParameter), ret, true));
	}
  	// The check comes after wrapping, so on a pending native error the caller gets the exception
  	// instead of the result.
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Returns the native class descriptor for this type. The wrapper is made non-owning, so it is
  /// not the one to delete the descriptor.
  /// </summary>
  public static OdRxClass desc() {
	OdRxClass result = ((OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_desc(), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// This overrides the base, so a reference of a base type still reports this native object's
  /// runtime class. The returned wrapper does not own it.
  /// </summary>
  public override OdRxClass isA() {
	OdRxClass result = ((OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_isA(swigCPtr), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Looks up the protocol extension registered for protocolClass on the native object and wraps
  /// the result without ownership.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
	OdRxObject result = ((OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Creates a new native object and wraps it by the same rule as cast: inside a transaction, the
  /// transaction holds the owning wrapper and the returned one does not own.
  /// </summary>
  public static OdDbBlockLinearConstraintParameter createObject() {
	MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_createObject();
	OdDbBlockLinearConstraintParameter result = null;
	if (mt != null)
	{
		mt.AddObject(result = ((OdDbBlockLinearConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearConstraintParameter), ret, true)));
		result = ((OdDbBlockLinearConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearConstraintParameter), ret, false));
	}
	else
	{
		result = ((OdDbBlockLinearConstraintParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearConstraintParameter), ret, true));
	}
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Reads this object's fields from pFiler on the native side. The native status code is cast
  /// straight to OdResult.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
	OdResult result = (OdResult)TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// No status comes back from writing, so a failure shows up only as a pending native exception
  /// rethrown below.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
	TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
	OdResult result = (OdResult)TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
	TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the description string from the native object; setDescription below writes a new one.
  /// </summary>
  public string description() {
	string result = TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_description(swigCPtr);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void setDescription(string arg0) {
	TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_setDescription(swigCPtr, arg0);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the parameter's numeric value. setValue passes a new value down as given, with no
  /// range check on this side.
  /// </summary>
  public double value() {
	double result = TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_value(swigCPtr);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public void setValue(double v) {
	TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_setValue(swigCPtr, v);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned value-set wrapper is made non-owning.
  /// </summary>
  public OdDbBlockParamValueSet valueSet() {
	OdDbBlockParamValueSet result = ((OdDbBlockParamValueSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParamValueSet), TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_valueSet(swigCPtr), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// A null set goes down as a null pointer by way of getCPtr.
  /// </summary>
  public void setValueSet(OdDbBlockParamValueSet arg0) {
	TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_setValueSet(swigCPtr, OdDbBlockParamValueSet.getCPtr(arg0));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Because it is static and takes a raw pointer, the native class name can be read before any
  /// wrapper exists for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbBlockLinearConstraintParameter_getRealClassName(ptr);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The vb_ methods forward to accessors inherited from the base classes and give the same results
  /// under separate names. The virtual ones can be overridden further down the hierarchy.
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

}

}
