/*
 * Wraps a native block linear grip, letting managed code create or cast one, file it in and out
 * through DWG and DXF filers, and get or set its orientation vector. It handles lifetime as the
 * parameter wrapper above does. A handle plus an inherited ownership flag decide whether Dispose
 * deletes the native object. When a transaction is open, cast and createObject give the owning
 * wrapper to the current MemoryTransaction. After each native call, any pending native exception
 * is rethrown. The vb_ methods at the end forward to orientation here and to accessors inherited
 * from the grip base classes.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbBlockLinearGrip : OdDbBlockGrip {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the upcast pointer and swigCPtr keeps the given one, so each level holds its own
  /// handle. cMemoryOwn decides whether this wrapper deletes the native grip.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockLinearGrip(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockLinearGrip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null grip becomes a zero handle rather than a null reference error.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockLinearGrip obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock, the delete happens at most once: the ownership flag is cleared first and the
  /// handle is zeroed afterwards, so a repeated call only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockLinearGrip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With an open transaction, the transaction keeps the owning wrapper and the caller receives a
  /// non-owning one over the same pointer. With none, the returned wrapper owns the native grip.
  /// </summary>
  public static OdDbBlockLinearGrip cast(OdRxObject pObj) {
	MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDbBlockLinearGrip_cast(OdRxObject.getCPtr(pObj));
	OdDbBlockLinearGrip result = null;
	if (mt != null)
	{
		mt.AddObject(result = ((OdDbBlockLinearGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearGrip), ret, true)));
		result = ((OdDbBlockLinearGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearGrip), ret, false));
	}
	else
	{
		result = ((OdDbBlockLinearGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearGrip), ret, true));
	}
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Static class descriptor for the grip type, wrapped without ownership.
  /// </summary>
  public static OdRxClass desc() {
	OdRxClass result = ((OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockLinearGrip_desc(), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Runtime class of this native grip, reported even through a base-typed reference, in a
  /// non-owning wrapper.
  /// </summary>
  public override OdRxClass isA() {
	OdRxClass result = ((OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockLinearGrip_isA(swigCPtr), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
	OdRxObject result = ((OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockLinearGrip_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Creates a fresh native grip and applies the same transaction ownership split as cast.
  /// </summary>
  public static OdDbBlockLinearGrip createObject() {
	MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDbBlockLinearGrip_createObject();
	OdDbBlockLinearGrip result = null;
	if (mt != null)
	{
		mt.AddObject(result = ((OdDbBlockLinearGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearGrip), ret, true)));
		result = ((OdDbBlockLinearGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearGrip), ret, false));
	}
	else
	{
		result = ((OdDbBlockLinearGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLinearGrip), ret, true));
	}
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The native integer status is cast to OdResult and returned. A pending native exception takes
  /// precedence over it.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
	OdResult result = (OdResult)TD_DbPINVOKE.OdDbBlockLinearGrip_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The write returns no status, so errors reach the caller only through the pending-exception
  /// check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
	TD_DbPINVOKE.OdDbBlockLinearGrip_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
	OdResult result = (OdResult)TD_DbPINVOKE.OdDbBlockLinearGrip_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
	TD_DbPINVOKE.OdDbBlockLinearGrip_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the non-owning wrappers from desc and isA, the vector is wrapped with ownership, so the
  /// caller's wrapper is responsible for freeing that native vector.
  /// </summary>
  public OdGeVector3d orientation() {
	OdGeVector3d result = new OdGeVector3d(TD_DbPINVOKE.OdDbBlockLinearGrip_orientation(swigCPtr), true);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// The vector is passed by handle, and a null vector goes down as a null pointer through getCPtr.
  /// </summary>
  public void setOrientation(OdGeVector3d arg0) {
	TD_DbPINVOKE.OdDbBlockLinearGrip_setOrientation(swigCPtr, OdGeVector3d.getCPtr(arg0));
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native class name from a raw pointer without needing a wrapper for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbBlockLinearGrip_getRealClassName(ptr);
  	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual string vb_name() {
        return name();
    }

  /// <summary>
  /// Forwards to orientation, so each call returns a new owning vector wrapper.
  /// </summary>
  public OdGeVector3d vb_orientation() {
        return orientation();
    }

  /// <summary>
  /// Forwards to location, which is inherited from the grip base class.
  /// </summary>
  public OdGePoint3d vb_location() {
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
