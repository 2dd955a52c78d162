/*
 * Wraps a native aligned constraint parameter on top of OdDbBlockLinearConstraintParameter. It
 * supplies its own cast, creation, class descriptor, protocol query and DWG/DXF field reading and
 * writing. Every member calls a matching TD_DbPINVOKE function with this class's native pointer
 * and rethrows any exception the native side left pending. cast and createObject register an
 * owning wrapper with the current MemoryTransaction when there is one and return a non-owning
 * wrapper. Without a transaction they return the owning wrapper. Dispose deletes the native object
 * once, and only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockAlignedConstraintParameter : OdDbBlockLinearConstraintParameter {
  /// <summary>
  /// Native pointer for this type. The base class receives the upcast form, and this field keeps
  /// the original.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The upcast pointer and the ownership flag go to OdDbBlockLinearConstraintParameter, and cPtr
  /// is stored here unchanged.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockAlignedConstraintParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For null, returns a handle with a zero pointer so that native calls see null.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockAlignedConstraintParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The delete runs only while the handle is non-zero and the wrapper owns it. The flag is cleared
  /// first and the handle is zeroed after, so a repeated Dispose does no second delete. The base
  /// Dispose is still called each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockAlignedConstraintParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The same pointer is wrapped twice when a transaction is active. The true-flagged wrapper is
  /// kept by the transaction, and the false-flagged one is returned, so disposing the returned
  /// object does not delete the native one. A pending native exception is thrown only after the
  /// wrappers are made.
  /// </summary>
  public new static OdDbBlockAlignedConstraintParameter cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbBlockAlignedConstraintParameter ret = null;
      if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignedConstraintParameter), cPtr, true) as OdDbBlockAlignedConstraintParameter);
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignedConstraintParameter), cPtr, false) as OdDbBlockAlignedConstraintParameter;
      } else {
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignedConstraintParameter), cPtr, true) as OdDbBlockAlignedConstraintParameter;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The descriptor is returned without ownership, as are the results of isA and queryX.
  /// </summary>
  public new static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership rules as cast, for a native object created fresh.
  /// </summary>
  public new static OdDbBlockAlignedConstraintParameter createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_createObject();
      OdDbBlockAlignedConstraintParameter ret = null;
      if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignedConstraintParameter), cPtr, true) as OdDbBlockAlignedConstraintParameter);
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignedConstraintParameter), cPtr, false) as OdDbBlockAlignedConstraintParameter;
      } else {
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAlignedConstraintParameter), cPtr, true) as OdDbBlockAlignedConstraintParameter;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// Reads fields through the filer's native pointer and converts the int result to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF read converts its status the same way as dwgInFields.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer and returns the class name that native code reports.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockAlignedConstraintParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forward to the inherited name, historyCompression, nodeId and drawableType. They redeclare the
  /// same helpers found in the base classes.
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
