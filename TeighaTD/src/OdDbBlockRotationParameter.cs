/*
 * Wraps a native rotation parameter and exposes its angle data through TD_DbPINVOKE calls on the
 * stored pointer. Getters return values, strings or point wrappers. Setters push values down, and
 * every call rethrows a pending native exception before returning. getAssociatedRotationGrip links
 * this parameter to an OdDbBlockRotationGrip and uses the same transaction-based ownership rule as
 * cast and createObject. Point results own their native copies, while the value set and class
 * descriptors are returned without ownership. The parameter overrides both DWG and DXF filing.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbBlockRotationParameter : OdDbBlock2PtParameter {
  /// <summary>
  /// Refers to the object as this class sees it, whereas the base constructor gets the pointer
  /// converted by the upcast call. It becomes zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockRotationParameter(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockRotationParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    // The pointer is kept unconverted here because the class-specific native functions expect it
    // in that form.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockRotationParameter obj) {
    // Returns this wrapper's own handle, not a base one, and a zero handle for null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is dropped before the delete call, so the native parameter cannot be freed
        // twice by this wrapper.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockRotationParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always chains to the base Dispose while the lock is still held.
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockRotationParameter cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockRotationParameter_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockRotationParameter ret = null;
    // When a transaction is current, the transaction keeps the owning wrapper and the caller gets
    // one that does not own the object. With no transaction, the caller's wrapper owns and frees
    // it.
    if(mt != null)
    {
      OdDbBlockRotationParameter to_del = (OdDbBlockRotationParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationParameter), cPtr, true);
      mt.AddObject(to_del);
      ret = (OdDbBlockRotationParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationParameter), cPtr, false);
    }
    else
    {
      ret = (OdDbBlockRotationParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationParameter), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Returns a descriptor wrapper with ownership false, so disposing it does not touch the native
    // class.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockRotationParameter_desc(), false);    
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockRotationParameter_isA(swigCPtr), false);    
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The protocol class goes in as its native handle, and the result comes back as a non-owning
    // wrapper.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockRotationParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbBlockRotationParameter createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockRotationParameter_createObject();
    OdDbBlockRotationParameter ret = null;
    // Same two-wrapper rule as cast, applied to a new native parameter.
    if(mt != null)
    {
      OdDbBlockRotationParameter to_del = (OdDbBlockRotationParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationParameter), cPtr, true);
      mt.AddObject(to_del);
      ret = (OdDbBlockRotationParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationParameter), cPtr, false);
    }
    else
    {
      ret = (OdDbBlockRotationParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationParameter), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // DWG reading reports its outcome as an OdResult, while the write direction returns nothing.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockRotationParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockRotationParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockRotationParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockRotationParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string angleDescription() {
    // The string is produced by the native call; a pending native error replaces it with an
    // exception.
    string ret = TD_DbPINVOKE.OdDbBlockRotationParameter_angleDescription(swigCPtr); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAngleDescription(string arg0) {
    // The managed string is handed straight to the native setter.
    TD_DbPINVOKE.OdDbBlockRotationParameter_setAngleDescription(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string angleName() {
    string ret = TD_DbPINVOKE.OdDbBlockRotationParameter_angleName(swigCPtr); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAngleName(string arg0) {
    TD_DbPINVOKE.OdDbBlockRotationParameter_setAngleName(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double baseAngle() {
    // Returns the native value unchanged; this wrapper applies no unit conversion or range checks.
    double ret = TD_DbPINVOKE.OdDbBlockRotationParameter_baseAngle(swigCPtr); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d baseAnglePoint() {
    // The true argument makes the returned point own its native copy, so disposing it frees that
    // copy.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlockRotationParameter_baseAnglePoint(swigCPtr), true); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double definitionBaseAngle() {
    double ret = TD_DbPINVOKE.OdDbBlockRotationParameter_definitionBaseAngle(swigCPtr); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d definitionBaseAnglePoint() {
    // This point also comes back as an owning wrapper, just like baseAnglePoint.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlockRotationParameter_definitionBaseAnglePoint(swigCPtr), true); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fetches the rotation grip associated with this parameter and opens it in the requested mode.
  /// </summary>
  public OdDbBlockRotationGrip getAssociatedRotationGrip(OpenMode arg0) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The OpenMode value is passed to the native call as its integer value.
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockRotationParameter_getAssociatedRotationGrip(swigCPtr, (int)arg0);
    OdDbBlockRotationGrip ret = null;
    // As in cast, an active transaction takes the owning wrapper and the caller receives a
    // non-owning one.
    if(mt != null)
    {
      OdDbBlockRotationGrip to_del = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, true);
      mt.AddObject(to_del);
      ret = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, false);
    }
    else
    {
      ret = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double offset() {
    // vb_offset below forwards to this method.
    double ret = TD_DbPINVOKE.OdDbBlockRotationParameter_offset(swigCPtr); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefinitionBaseAnglePoint(OdGePoint3d arg0) {
    // The point is passed by its native handle; a null argument becomes a zero handle.
    TD_DbPINVOKE.OdDbBlockRotationParameter_setDefinitionBaseAnglePoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOffset(double arg0) {
    TD_DbPINVOKE.OdDbBlockRotationParameter_setOffset(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUpdatedAngle(double arg0) {
    // The angle is forwarded unchanged; any validation happens on the native side.
    TD_DbPINVOKE.OdDbBlockRotationParameter_setUpdatedAngle(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValueSet(OdDbBlockParamValueSet arg0) {
    // The value set is passed by its native handle. This call does not change who owns the managed
    // wrapper.
    TD_DbPINVOKE.OdDbBlockRotationParameter_setValueSet(swigCPtr, OdDbBlockParamValueSet.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbBlockParamValueSet valueSet() {
    // Wraps the native value set without ownership, so disposing the result leaves the parameter's
    // data intact.
    OdDbBlockParamValueSet ret = (OdDbBlockParamValueSet)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParamValueSet), TD_DbPINVOKE.OdDbBlockRotationParameter_valueSet(swigCPtr), false);    
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(System.IntPtr ptr) {
    // Looks up the native class name for ptr and hides the inherited static method.
    string ret = TD_DbPINVOKE.OdDbBlockRotationParameter_getRealClassName(ptr); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// These forward to inherited accessors. The three virtual ones can be overridden in subclasses,
/// while vb_nodeId cannot.
/// </summary>
public virtual string vb_name() { return name(); }

public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }

public uint vb_nodeId() { return nodeId(); }

public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

/// <summary>
/// Not virtual; it simply returns offset().
/// </summary>
public double vb_offset() { return offset(); }

}

}
