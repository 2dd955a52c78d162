/*
 * Wraps a native block constraint parameter, a kind of two-point block parameter, with the same
 * pointer, ownership and exception handling as the wrappers beside it, and adds access to a
 * dependency object id. cast and createObject hand ownership either to a current memory
 * transaction or to the returned wrapper. Getters such as isA and queryX return non-owning
 * wrappers. dependency and setDependency exchange OdDbObjectId values with the native object
 * through their pointers.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbBlockConstraintParameter : OdDbBlock2PtParameter {
  /// <summary>
  /// Separate from the pointers held by base levels; getCPtr for this class returns only this one.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// The upcast pointer goes to OdDbBlock2PtParameter, so inherited methods act on the same native
  /// object through their own handle.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockConstraintParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockConstraintParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockConstraintParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Skipped when the handle is already zero, so a repeated Dispose only runs the base step.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // swigCMemOwn is not declared in this class; it is the inherited flag, and clearing it
          // here also stops the base levels' Dispose from deleting the object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockConstraintParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockConstraintParameter cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockConstraintParameter_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockConstraintParameter retObj = null;
    if (mt != null) {
      // Two wrappers share one pointer here: the owning one goes to the transaction and the
      // non-owning one to the caller. The caller disposing its wrapper therefore does not delete
      // the object.
      mt.AddObject((OdDbBlockConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockConstraintParameter), ret, true));
      retObj = (OdDbBlockConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockConstraintParameter), ret, false);
    }
    else {
      // Without a transaction, the caller's wrapper is the owner.
      retObj = (OdDbBlockConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockConstraintParameter), ret, true);
    }
    // Runs after the wrappers have been made, so a native failure is raised only once they exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockConstraintParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockConstraintParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockConstraintParameter_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbBlockConstraintParameter createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockConstraintParameter_createObject();
    OdDbBlockConstraintParameter retObj = null;
    if (mt != null) {
      mt.AddObject((OdDbBlockConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockConstraintParameter), ret, true));
      retObj = (OdDbBlockConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockConstraintParameter), ret, false);
    }
    else {
      retObj = (OdDbBlockConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockConstraintParameter), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockConstraintParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockConstraintParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockConstraintParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockConstraintParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides an inherited dependency member. The returned id wrapper is created as owner of its
  /// native memory, unlike the non-owning results of isA and queryX.
  /// </summary>
  public new OdDbObjectId dependency() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbBlockConstraintParameter_dependency(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDependency(OdDbObjectId id) {
    // Only the id's pointer is passed; the caller keeps its own wrapper.
    TD_DbPINVOKE.OdDbBlockConstraintParameter_setDependency(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based; new hides the base static of the same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockConstraintParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These vb_ members forward to inherited accessors; new virtual starts a fresh override chain
  /// here instead of extending the base one.
  /// </summary>
  public new virtual string vb_name() {
    return name();
  }

  public new virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
    return historyCompression();
  }

  /// <summary>
  /// Not virtual, so a derived class can only hide it, as the diametric subclass does with new.
  /// </summary>
  public new uint vb_nodeId() {
    return nodeId();
  }

  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}
}
