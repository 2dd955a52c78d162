/*
 * Wraps a native database object whose project data is read and written as OdBinaryData. Each
 * member forwards to a TD_DbPINVOKE entry point, then rethrows any exception the native side left
 * pending. The factories cast and createObject look for a current memory transaction. If one
 * exists, the transaction receives an owning wrapper and the caller gets a non-owning one over the
 * same pointer. Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbVbaProject : OdDbObject {
  /// <summary>
  /// Pointer to the object as this type, while the base class holds the upcast pointer; Dispose
  /// resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbVbaProject(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbVbaProject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbVbaProject obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of failing
    // in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete call, so a second Dispose cannot delete the
    // object twice. The handle is zeroed even when the wrapper does not own it, and base.Dispose
    // runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbVbaProject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbVbaProject cast(Teigha.Core.OdRxObject pObj) { 
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr newInternalPointer = TD_DbPINVOKE.OdDbVbaProject_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbVbaProject result;
    if (mt != null){
      // With a transaction, two wrappers share newInternalPointer: the owning one goes to the
      // transaction, and the non-owning one is returned. Ending the transaction therefore frees
      // the object, so the result must not be used after that.
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVbaProject), newInternalPointer, true) as System.IDisposable);
      result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVbaProject), newInternalPointer, false) as  OdDbVbaProject;
    }else{
      result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVbaProject), newInternalPointer, true) as  OdDbVbaProject;
    }
    // The check runs after the wrappers are built, so a pending exception is thrown only once the
    // owning wrapper exists.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Created with ownership false, so disposing the returned descriptor never deletes the native
    // class object.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbVbaProject_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbVbaProject_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned object is non-owning, and a protocol the object does not support passes through
    // whatever pointer the native call returns.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbVbaProject_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbVbaProject createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr newInternalPointer = TD_DbPINVOKE.OdDbVbaProject_createObject();
    OdDbVbaProject result;
    if (mt != null){
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVbaProject), newInternalPointer, true) as System.IDisposable);
      result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVbaProject), newInternalPointer, false) as  OdDbVbaProject;
    }else{
      result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbVbaProject), newInternalPointer, true) as  OdDbVbaProject;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbVbaProject_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbVbaProject_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbVbaProject_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbVbaProject_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's buffer instead of returning a new one. Only the raw handle crosses the
  /// boundary, so GC.KeepAlive keeps vbaProject reachable until the native call has finished.
  /// </summary>
  virtual public void getVbaProject(Teigha.Core.OdBinaryData vbaProject) {    TD_DbPINVOKE.OdDbVbaProject_getVbaProject(swigCPtr, Teigha.Core.OdBinaryData.getCPtr(vbaProject).Handle);
    GC.KeepAlive(vbaProject);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVbaProject(Teigha.Core.OdBinaryData vbaProject) {
    // GC.KeepAlive prevents the buffer from being collected while native code still reads from its
    // handle.
    TD_DbPINVOKE.OdDbVbaProject_setVbaProject(swigCPtr, Teigha.Core.OdBinaryData.getCPtr(vbaProject).Handle);
    GC.KeepAlive(vbaProject);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected new static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than an instance, so it can be called before any wrapper exists.
    string ret = TD_DbPINVOKE.OdDbVbaProject_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns drawableType(), so overrides of either method affect the result.
  /// </summary>
  virtual public  Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()      { return drawableType(); }
}

}
