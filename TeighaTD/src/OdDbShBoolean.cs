/*
 * Wraps a native boolean history node so managed code can create, cast, file and query it, and can
 * set which boolean operation it applies to two operands. Each wrapper holds the raw native
 * pointer in swigCPtr, while the base class is built on the upcast pointer. Dispose deletes the
 * native object only when this wrapper owns it. Factory methods give ownership either to the
 * current memory transaction or to the returned wrapper. Most methods rethrow, right after their
 * native call, any exception the native side recorded.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;

public class OdDbShBoolean : OdDbShHistoryNode {
  /// <summary>
  /// Raw pointer to the native object as this type sees it; Dispose zeroes it, so a later disposal
  /// skips the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
/// <summary>
/// The base class gets the pointer converted by the upcast call, because the base part may sit at
/// another address; this class keeps the unconverted cPtr. cMemoryOwn decides whether Dispose
/// deletes the native object.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbShBoolean(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShBoolean_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

/// <summary>
/// Lets other wrappers pass this object to native calls; a null wrapper maps to a zero pointer
/// instead of throwing here.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShBoolean obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete call, so a repeated Dispose finds swigCMemOwn
        // false and does not delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShBoolean(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so nothing reaches the native object
        // through this wrapper afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed in every case, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj to this type on the native side. With a current memory transaction, an owning
  /// wrapper goes to the transaction and a second, non-owning wrapper over the same pointer is
  /// returned, so disposing the result leaves deletion to the transaction's wrapper. Without a
  /// transaction, the returned wrapper owns the object.
  /// </summary>
  public static OdDbShBoolean cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retval = TD_DbPINVOKE.OdDbShBoolean_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbShBoolean ret = null;
    if (mtr != null) {
      mtr.AddObject((OdDbShBoolean)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBoolean), retval, true));
      ret = (OdDbShBoolean)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBoolean), retval, false);
    } else
      ret = (OdDbShBoolean)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBoolean), retval, true);
    // The check runs after the wrappers are built, so when it throws, the transaction already
    // holds its owning wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor is wrapped without ownership, so disposing the result leaves the native class
  /// object in place.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShBoolean_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShBoolean_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShBoolean_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native node; ownership follows the same transaction rule as cast.
  /// </summary>
  public static OdDbShBoolean createObject() {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retval = TD_DbPINVOKE.OdDbShBoolean_createObject();
    OdDbShBoolean ret = null;
    if (mtr != null) {
      mtr.AddObject((OdDbShBoolean)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBoolean), retval, true));
      ret = (OdDbShBoolean)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBoolean), retval, false);
    } else
      ret = (OdDbShBoolean)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBoolean), retval, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShBoolean_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShBoolean_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShBoolean_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShBoolean_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.BoolOperType operation() {
    Teigha.Core.BoolOperType ret = (Teigha.Core.BoolOperType)TD_DbPINVOKE.OdDbShBoolean_operation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses to native code as its int value; the returned OdResult tells whether the
  /// change was applied.
  /// </summary>
  public Teigha.Core.OdResult setOperation(Teigha.Core.BoolOperType boolType) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShBoolean_setOperation(swigCPtr, (int)boolType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult connectOperands(int op1, int op2) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbShBoolean_connectOperands(swigCPtr, op1, op2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getOperand1() {
    int ret = TD_DbPINVOKE.OdDbShBoolean_getOperand1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getOperand2() {
    int ret = TD_DbPINVOKE.OdDbShBoolean_getOperand2(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShBoolean_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  #region VectorWrappers
  /// <summary>
  /// Forwards to nodeId(), so both return the same value.
  /// </summary>
  public uint vb_nodeId() {
    return this.nodeId();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  }

  #endregion
}

}
