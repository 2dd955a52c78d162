/*
 * Wraps a native end-block entity in a managed class that forwards each operation through
 * TD_DbPINVOKE, using the native pointer it holds. The pointer lives in swigCPtr, and the
 * inherited swigCMemOwn flag decides whether Dispose deletes the native object. cast and
 * createObject turn a returned native pointer into a wrapper; when a memory transaction is
 * current, ownership goes to a wrapper held by the transaction. Every native call is followed by a
 * pending-exception check, so native errors surface as managed exceptions. The vb_ methods pass
 * straight through to inherited accessors.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Class that represents end-block entities.
/// </summary>
public class OdDbBlockEnd : OdDbEntity {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper so the wrapper is not collected during a
  /// native call; Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the derived one; cMemoryOwn says
  /// whether this wrapper must delete the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockEnd(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockEnd_SWIGUpcast(cPtr), cMemoryOwn) {
	swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockEnd obj) {
	// A null wrapper yields a zero handle, so native calls get a null pointer instead of a
	// NullReferenceException.
	return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete, and the handle is zeroed, so a second Dispose skips
  /// the native delete but still reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
	  if(swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		  swigCMemOwn = false;
		  TD_DbPINVOKE.delete_OdDbBlockEnd(swigCPtr);
		}
		swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  base.Dispose(disposing);
	}
  }

  /// <summary>
  /// With a transaction, two wrappers share cPtr: an owning one added to the transaction and a
  /// non-owning one returned, so the returned object should not outlive the transaction; without
  /// one, the caller's wrapper owns the pointer.
  /// </summary>
  public static OdDbBlockEnd cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbBlockEnd_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	
	OdDbBlockEnd ret = null;
    if (mt != null)
    {
        mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), cPtr, true) as IDisposable);
        ret = (OdDbBlockEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), cPtr, false);
    }
    else
    {
        ret = (OdDbBlockEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), cPtr, true);
    }

	// The check runs after wrapping, so a native error still throws even though a wrapper was
	// built.
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
	// The class descriptor is wrapped without ownership, so disposing the returned object never
	// deletes it natively.
	Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockEnd_desc(), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
	Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockEnd_isA(swigCPtr), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
	// The result is wrapped as a plain OdRxObject without ownership, whatever the protocol class.
	Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockEnd_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Ownership follows the same transaction rule as cast.
  /// </summary>
  public static OdDbBlockEnd createObject() {
		Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
		global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbBlockEnd_createObject();
	
		OdDbBlockEnd ret = null;
        if (mt != null)
        {
            mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), cPtr, true) as IDisposable);
            ret = (OdDbBlockEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), cPtr, false);
        }
        else
        {
            ret = (OdDbBlockEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockEnd), cPtr, true);
        }

	    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  /// <summary>
  /// The native int status is cast to OdResult unchanged, so any failure code is returned rather
  /// than thrown.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
	int ret = TD_DbPINVOKE.OdDbBlockEnd_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
	TD_DbPINVOKE.OdDbBlockEnd_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The R12 variants follow the same pattern but call separate native entry points.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
	int ret = TD_DbPINVOKE.OdDbBlockEnd_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
	TD_DbPINVOKE.OdDbBlockEnd_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call fills the caller's extents object; the return code reports success or failure.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
	int ret = TD_DbPINVOKE.OdDbBlockEnd_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// new hides the base static, and it takes a raw pointer rather than a wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
	string ret = TD_DbPINVOKE.OdDbBlockEnd_getRealClassName(ptr);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// The vb_ members forward to same-named inherited members; vb_collisionType and vb_drawableType
  /// are virtual and can be overridden.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public string vb_material() {
    return material();
  }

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
