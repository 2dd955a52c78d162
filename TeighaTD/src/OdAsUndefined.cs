/*
 * Wraps a native surface record of undefined type, exposing two short grip counts (U and V) and a
 * double span, together with type query and DWG/DXF field I/O. It follows the same pattern as the
 * torus wrapper: it stores a derived native handle, forwards every call through TD_DbPINVOKE, and
 * rethrows any pending native exception after each call.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdAsUndefined : OdAsSurface {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the upcast pointer while swigCPtr keeps the original. cMemoryOwn controls
  /// whether Dispose frees the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAsUndefined(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAsUndefined_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdAsUndefined obj) {
    if (obj == null) return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    return obj.swigCPtr;
  }

  /// <summary>
  /// The object is deleted only if this wrapper owns it. Ownership is cleared first and the handle
  /// zeroed afterwards, so repeated calls fall through to base.Dispose without freeing the object
  /// again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAsUndefined(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public short m_GripsCountU {
    set {
      // The value crosses to native code as a 16-bit short, so the grip count cannot go outside
      // -32768 to 32767.
      TD_DbPINVOKE.OdAsUndefined_m_GripsCountU_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAsUndefined_m_GripsCountU_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public short m_GripsCountV {
    set {
      TD_DbPINVOKE.OdAsUndefined_m_GripsCountV_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      short ret = TD_DbPINVOKE.OdAsUndefined_m_GripsCountV_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double m_dSpan {
    set {
      TD_DbPINVOKE.OdAsUndefined_m_dSpan_set(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = TD_DbPINVOKE.OdAsUndefined_m_dSpan_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native object. If native construction raises an error, the exception
  /// is thrown after the wrapper already holds the pointer.
  /// </summary>
  public OdAsUndefined() : this(TD_DbPINVOKE.new_OdAsUndefined(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdAsSurface.AsSurfType getType() {
    OdAsSurface.AsSurfType ret = (OdAsSurface.AsSurfType)TD_DbPINVOKE.OdAsUndefined_getType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads fields from the DWG filer. A null filer is passed as a zero handle, and the native
    // integer result is returned as OdResult.
    int ret = TD_DbPINVOKE.OdAsUndefined_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdAsUndefined_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsUndefined_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // Writes fields to the DXF filer and returns nothing, so failures surface only as rethrown
    // pending exceptions.
    TD_DbPINVOKE.OdAsUndefined_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
