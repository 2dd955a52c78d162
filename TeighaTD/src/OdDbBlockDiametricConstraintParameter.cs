/*
 * Wraps a native diametric block constraint parameter, one level below
 * OdDbBlockConstraintParameter. It adds no native members beyond the wrapper set of construction,
 * casting, class description and DWG and DXF filing. Dependency access is inherited, so it reaches
 * the same native object through the base's pointer. When disposed, this level deletes the native
 * object if owned, then lets each base level clear its own handle.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbBlockDiametricConstraintParameter : OdDbBlockConstraintParameter {
  /// <summary>
  /// One of several handles to one native object: this class, OdDbBlockConstraintParameter and its
  /// bases each hold their own.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// The upcast pointer goes to the base constructor, which repeats the upcast for its own base in
  /// turn.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockDiametricConstraintParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockDiametricConstraintParameter obj) {
    // Returns this level's handle only; callers that need a base type use that type's getCPtr.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Trace of one Dispose on an owned object: this level sees the shared flag true, clears
          // it and deletes through its own delete function. OdDbBlockConstraintParameter's Dispose
          // then finds the flag false and only zeroes its handle, so the object is deleted once.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockDiametricConstraintParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockDiametricConstraintParameter cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockDiametricConstraintParameter retObj = null;
    if (mt != null) {
      // The transaction's wrapper owns the object; the one returned below does not, so disposing
      // it leaves the object for the transaction to delete.
      mt.AddObject((OdDbBlockDiametricConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockDiametricConstraintParameter), ret, true));
      retObj = (OdDbBlockDiametricConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockDiametricConstraintParameter), ret, false);
    }
    else {
      // No current transaction, so the caller's wrapper owns and deletes the object.
      retObj = (OdDbBlockDiametricConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockDiametricConstraintParameter), ret, true);
    }
    // A native error is held until this check and then thrown as a managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// desc is static, so it is resolved by the type named at compile time, unlike isA, which is
  /// virtual and asks the native object through swigCPtr.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbBlockDiametricConstraintParameter createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_createObject();
    OdDbBlockDiametricConstraintParameter retObj = null;
    if (mt != null) {
      mt.AddObject((OdDbBlockDiametricConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockDiametricConstraintParameter), ret, true));
      retObj = (OdDbBlockDiametricConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockDiametricConstraintParameter), ret, false);
    }
    else {
      retObj = (OdDbBlockDiametricConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockDiametricConstraintParameter), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// The filer's pointer is passed as is; the native int status becomes OdResult by a plain cast,
  /// with no range check.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer; new hides the base static of the same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockDiametricConstraintParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new virtual again hides the base's vb_name, so which version runs depends on the compile-time
  /// type of the reference.
  /// </summary>
  public new virtual string vb_name() {
    return name();
  }

  public new virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
    return historyCompression();
  }

  /// <summary>
  /// Plain new, not virtual: it hides OdDbBlockConstraintParameter's vb_nodeId and is picked by the
  /// reference's compile-time type.
  /// </summary>
  public new uint vb_nodeId() {
    return nodeId();
  }

  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}
}
