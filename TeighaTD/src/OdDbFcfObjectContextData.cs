/*
 * Wraps the native OdDbFcfObjectContextData object for .NET. This object carries a location point
 * and a horizontal vector for an OdDbFcf within one object context, along with transform, copy and
 * DXF filing calls. Pointer handling, disposal, pending-exception rethrow and the
 * transaction-or-caller ownership split for cast and createObject are the same as in OdDbFcf.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbFcfObjectContextData : OdDbAnnotScaleObjectContextData {
  /// <summary>
  /// Pointer to the OdDbFcfObjectContextData part of the native object. It is reset to IntPtr.Zero
  /// on Dispose, after which calls pass a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
    /// <summary>
    /// The base class is built from the upcast pointer, and cMemoryOwn decides whether Dispose
    /// deletes the native object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]

  public OdDbFcfObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbFcfObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
    [EditorBrowsable(EditorBrowsableState.Never)]

  public static HandleRef getCPtr(OdDbFcfObjectContextData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  protected override void Dispose(bool disposing) {
	lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      // Ownership is cleared before deletion, so repeated Dispose calls delete at most once.
      if (swigCMemOwn) {
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdDbFcfObjectContextData(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
	}
  }
  public static OdDbFcfObjectContextData cast(OdRxObject pObj) {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr retval = TD_DbPINVOKE.OdDbFcfObjectContextData_cast(OdRxObject.getCPtr(pObj));
      OdDbFcfObjectContextData ret_val = null;
      // With a transaction, the transaction holds the owning wrapper and the caller gets a
      // non-owning one on the same pointer.
      if (mt != null)
      {
          mt.AddObject((OdDbFcfObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcfObjectContextData), retval, true));
          ret_val = (OdDbFcfObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcfObjectContextData), retval, false);
      }
      else
      {
          ret_val = (OdDbFcfObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcfObjectContextData), retval, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public static OdRxClass desc() {
      // The descriptor wrapper does not own the native class object.
      OdRxClass ret_val = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFcfObjectContextData_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public override OdRxClass isA() {
      OdRxClass ret_val = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbFcfObjectContextData_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret_val = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbFcfObjectContextData_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public static OdDbFcfObjectContextData createObject() {
      MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // New native instance; ownership is split as in cast.
      IntPtr retval = TD_DbPINVOKE.OdDbFcfObjectContextData_createObject();
      OdDbFcfObjectContextData ret_val = null;
      if (mt != null)
      {
          mt.AddObject((OdDbFcfObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcfObjectContextData), retval, true));
          ret_val = (OdDbFcfObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcfObjectContextData), retval, false);
      }
      else
      {
          ret_val = (OdDbFcfObjectContextData)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFcfObjectContextData), retval, true);
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_val;
  }

  public virtual OdGeVector3d horizontal() {
    // The returned vector and point wrappers own their native memory, so disposing them does not
    // touch this context data.
    OdGeVector3d ret_val = new OdGeVector3d(TD_DbPINVOKE.OdDbFcfObjectContextData_horizontal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  public virtual OdGePoint3d location() {
    OdGePoint3d ret_val = new OdGePoint3d(TD_DbPINVOKE.OdDbFcfObjectContextData_location(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// The setters take wrappers by native pointer; a null argument reaches the native side as a null
  /// pointer.
  /// </summary>
  public virtual void setHorizontal(OdGeVector3d arg0) {
    TD_DbPINVOKE.OdDbFcfObjectContextData_setHorizontal(swigCPtr, OdGeVector3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLocation(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbFcfObjectContextData_setLocation(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns no status, so a failed transform shows up only as a rethrown pending exception.
  /// </summary>
  public void transformBy(OdGeMatrix3d arg0) {
    TD_DbPINVOKE.OdDbFcfObjectContextData_transformBy(swigCPtr, OdGeMatrix3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// arg0 is passed as a generic OdRxObject; the native side decides how to copy from it.
  /// </summary>
  public override void copyFrom(OdRxObject arg0) {
    TD_DbPINVOKE.OdDbFcfObjectContextData_copyFrom(swigCPtr, OdRxObject.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is converted to OdResult unchecked.
  /// </summary>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret_val = TD_DbPINVOKE.OdDbFcfObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret_val;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbFcfObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup by raw pointer, usable without an instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret_val = TD_DbPINVOKE.OdDbFcfObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val;
  }

  /// <summary>
  /// Virtual forwarder, so an override of location() is used.
  /// </summary>
  public virtual OdGePoint3d vb_location() {
    return location();
  }

  /// <summary>
  /// Forwards to context() inherited from the base.
  /// </summary>
  public override OdDbObjectContext vb_context() {
    return context();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
