/*
 * Wraps a native block action that has a base point, giving it its own cast, creation, class
 * descriptor and DWG/DXF field I/O on top of OdDbBlockAction. Each method sends this class's
 * native pointer to a matching TD_DbPINVOKE function and rethrows any pending native exception.
 * When a MemoryTransaction is current, objects returned from cast and createObject are shared with
 * it. Dispose deletes the native object only if this wrapper owns it, and then hands off to
 * OdDbBlockAction's Dispose.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockActionWithBasePt : OdDbBlockAction {
  /// <summary>
  /// Pointer to the native object without the upcast. The base class keeps its own upcast copy, so
  /// each level of the hierarchy calls native code with the pointer it expects.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn is forwarded to the base together with the upcast pointer. This class keeps cPtr as
  /// given.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockActionWithBasePt(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockActionWithBasePt_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so callers can pass a missing object straight to native code.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockActionWithBasePt obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the owning flag before the native delete, so repeated calls delete only once. Zeroing
  /// the handle afterwards makes later calls skip straight to the base Dispose, which then clears
  /// its own pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockActionWithBasePt(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Declared with new, so calling it through this type reaches this class's native cast rather
  /// than OdDbBlockAction's. When a transaction is active, the owning wrapper goes to the
  /// transaction and a non-owning one is returned.
  /// </summary>
  public new static OdDbBlockActionWithBasePt cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbBlockActionWithBasePt_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbBlockActionWithBasePt ret = null;
      if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockActionWithBasePt), cPtr, true) as OdDbBlockActionWithBasePt);
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockActionWithBasePt), cPtr, false) as OdDbBlockActionWithBasePt;
      } else {
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockActionWithBasePt), cPtr, true) as OdDbBlockActionWithBasePt;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Hides the base desc. The descriptor is returned without ownership.
  /// </summary>
  public new static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockActionWithBasePt_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockActionWithBasePt_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockActionWithBasePt_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native object of this type. The ownership split depends on whether a transaction is
  /// current, the same as in cast.
  /// </summary>
  public new static OdDbBlockActionWithBasePt createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbBlockActionWithBasePt_createObject();
      OdDbBlockActionWithBasePt ret = null;
      if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockActionWithBasePt), cPtr, true) as OdDbBlockActionWithBasePt);
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockActionWithBasePt), cPtr, false) as OdDbBlockActionWithBasePt;
      } else {
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockActionWithBasePt), cPtr, true) as OdDbBlockActionWithBasePt;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The int status from native code is cast to OdResult without any check of its range.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockActionWithBasePt_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockActionWithBasePt_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockActionWithBasePt_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockActionWithBasePt_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks native code for the real class name of the object at a raw pointer. No wrapper is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockActionWithBasePt_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These vb_ helpers redeclare the ones in OdDbBlockAction rather than overriding them. A call
  /// through an OdDbBlockAction reference binds to the base version.
  /// </summary>
  public virtual string vb_name() {
          return this.name();
        }


  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
      return this.historyCompression();
    }

  public uint vb_nodeId() {
      return this.nodeId();
    }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return this.drawableType();
    }

}

}
