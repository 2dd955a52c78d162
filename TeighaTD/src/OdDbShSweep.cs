/*
 * Wraps a native sweep primitive so .NET code can create it, cast to it, serialize it through DWG
 * and DXF filers, read and set its sweep options, and get or replace its sweep and path entities.
 * Each member hands swigCPtr to a TD_DbPINVOKE function and then rethrows any exception the native
 * side left pending. cast, createObject, sweepEntity and pathEntity share one pattern for returned
 * objects. With a current memory transaction, an owning wrapper is registered with the transaction
 * and a non-owning wrapper is returned; with none, the returned wrapper owns the native object.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbShSweep : OdDbShPrimitive {
  /// <summary>
  /// This is the pointer to this class's own native object, while OdDbShPrimitive holds the upcast
  /// pointer. The HandleRef keeps this wrapper alive while the pointer is in use by a native call.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();
  /// <exclude />
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbShSweep(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShSweep_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the OdDbShSweep_SWIGUpcast result and this level keeps the original
    // pointer. cMemoryOwn decides whether Dispose deletes the native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude />
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShSweep obj) {
    // A null wrapper turns into a zero handle, so the native side sees a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude />
  protected override void Dispose(bool disposing) {
    lock(this) {
      // The ownership flag is cleared before the native delete and the handle is zeroed after it,
      // so a second Dispose neither deletes again nor touches the freed pointer. A non-owning
      // wrapper only drops its handle.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShSweep(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This is called even when this level already held a zero handle, so the base can release
      // its own state.
      base.Dispose(disposing);
    }
  }

  public static OdDbShSweep cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShSweep_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbShSweep ret = null;
  
    // For example, with a transaction the same cPtr is wrapped twice, first with ownership true
    // (given to the transaction) and then with false (returned). Disposing the returned wrapper
    // then frees nothing, and the transaction controls the native lifetime.
    if (mt != null) {
      ret = (OdDbShSweep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSweep), cPtr, true);
      mt.AddObject(ret);
      ret = (OdDbShSweep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSweep), cPtr, false);
    } else {
      ret = (OdDbShSweep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSweep), cPtr, true);
    }
    // A native error is recorded as pending and is thrown here, after the wrapper exists.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
      // The descriptor is wrapped without ownership, so disposing it never deletes the native
      // class descriptor.
      Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShSweep_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShSweep_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShSweep_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbShSweep createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShSweep_createObject();
    OdDbShSweep ret = null;
  
    if (mt != null) {
      ret = (OdDbShSweep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSweep), cPtr, true);
      mt.AddObject(ret);
      ret = (OdDbShSweep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSweep), cPtr, false);
    } else {
      ret = (OdDbShSweep)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSweep), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The int status from native code is cast directly to OdResult.
    int ret = TD_DbPINVOKE.OdDbShSweep_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShSweep_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShSweep_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShSweep_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdResult getSweepOptions(OdDbSweepOptions sweepOptions) {
    // The caller supplies the options object and the native side fills it in; the OdResult reports
    // whether that worked.
    int ret = TD_DbPINVOKE.OdDbShSweep_getSweepOptions(swigCPtr, OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setSweepOptions(OdDbSweepOptions opt) {
    int ret = TD_DbPINVOKE.OdDbShSweep_setSweepOptions(swigCPtr, OdDbSweepOptions.getCPtr(opt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdDbEntity sweepEntity() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The returned entity is wrapped as OdDbEntity and follows the same transaction ownership rule
    // as cast. Without a transaction the caller's wrapper owns it.
    IntPtr cPtr = TD_DbPINVOKE.OdDbShSweep_sweepEntity(swigCPtr);
    OdDbEntity ret = null;
  
    if (mt != null) {
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
      mt.AddObject(ret);
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    } else {
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbEntity pathEntity() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // This follows the same ownership rule as sweepEntity: with a transaction, the transaction
    // holds the owning wrapper and the caller gets a non-owning one.
    IntPtr cPtr = TD_DbPINVOKE.OdDbShSweep_pathEntity(swigCPtr);
    OdDbEntity ret = null;
  
    if (mt != null) {
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
      mt.AddObject(ret);
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    } else {
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult getPathLength(out double dLen) {
    // The native call writes the length into dLen and returns its status separately as OdResult.
    int ret = TD_DbPINVOKE.OdDbShSweep_getPathLength(swigCPtr, out dLen);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setPathEntity(OdDbEntity pPathEnt) {
    // The entity is passed by pointer through OdDbEntity.getCPtr, and the outcome is reported only
    // as the returned OdResult.
    int ret = TD_DbPINVOKE.OdDbShSweep_setPathEntity(swigCPtr, OdDbEntity.getCPtr(pPathEnt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setSweepEntity(OdDbEntity pSweepEnt) {
    int ret = TD_DbPINVOKE.OdDbShSweep_setSweepEntity(swigCPtr, OdDbEntity.getCPtr(pSweepEnt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <exclude />
  protected static new string getRealClassName(IntPtr ptr) {
    // Because this is static and takes a raw pointer, the native class name can be looked up
    // before a wrapper exists.
    string ret = TD_DbPINVOKE.OdDbShSweep_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This forwards to the inherited nodeId and hides any base member with this name.
  /// </summary>
  public new uint vb_nodeId() { return nodeId(); }

  /// <summary>
  /// This forwards to drawableType; new virtual hides the base member of this name and lets
  /// subclasses override it.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
