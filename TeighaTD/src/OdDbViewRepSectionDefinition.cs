/*
 * Wraps a native section-definition object for managed callers. Each method forwards to a native
 * entry point through the handle in swigCPtr, then rethrows any error the native call recorded.
 * Instances come from createObject or cast, which register a wrapper with the current memory
 * transaction when one exists. Dispose deletes the native object only while this wrapper still
 * owns it. Constraint, participation, full-depth, aligned, depth and slice settings live natively,
 * are read back by their getters, and are persisted through the DWG and DXF filer overrides.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public partial class OdDbViewRepSectionDefinition : OdDbViewRepCutDefinition {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while swigCPtr keeps the
  /// pointer as given so this class's own native calls target the derived object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepSectionDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepSectionDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepSectionDefinition obj) {
    // A null wrapper maps to a zero handle, so passing null to a native call hands it a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the instance keeps two disposals from both reaching the delete. Clearing
  /// swigCMemOwn before deleting and zeroing the handle afterwards make any later call skip the
  /// delete, but base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepSectionDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbViewRepSectionDefinition cast(OdRxObject pObj) {
    // With an active transaction, two wrappers are built over the same pointer: the one made with
    // true goes to the transaction and the one made with false is returned. Without a transaction,
    // a single wrapper made with true is returned.
    MemoryTransaction mTrans = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepSectionDefinition_cast(OdRxObject.getCPtr(pObj));
    OdDbViewRepSectionDefinition ret = null;
    if(null != mTrans)
    {
      mTrans.AddObject((OdDbViewRepSectionDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSectionDefinition), cPtr, true));
      ret = (OdDbViewRepSectionDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSectionDefinition), cPtr, false);
    } else {
      ret = (OdDbViewRepSectionDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSectionDefinition), cPtr, true);
    }
    // The check runs only after wrapping and registration, so when the native cast records an
    // error the transaction may already hold a wrapper before the exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // desc needs no instance and asks for the type's class description, while isA below asks
    // through swigCPtr for this particular object's class.
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepSectionDefinition_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepSectionDefinition_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject, so callers cast it to the protocol type they
    // asked for; a null protocolClass reaches the native query as a null pointer.
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbViewRepSectionDefinition_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbViewRepSectionDefinition createObject() {
    MemoryTransaction mTrans = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepSectionDefinition_createObject();
    OdDbViewRepSectionDefinition ret = null;
    if(null != mTrans)
    {
      mTrans.AddObject((OdDbViewRepSectionDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSectionDefinition), cPtr, true));
      ret = (OdDbViewRepSectionDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSectionDefinition), cPtr, false);
    } else {
      ret = (OdDbViewRepSectionDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSectionDefinition), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value with no range check, so an undeclared value such as
  /// (ESectionConstrainTo)5 reaches the native setter unchanged.
  /// </summary>
  public void setConstrainTo(ESectionConstrainTo value) {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setConstrainTo(swigCPtr, (int)value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public ESectionConstrainTo constrainTo() {
    int ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_constrainTo(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The C# enum cast does not validate, so a native result of 3 comes back as
    // (ESectionConstrainTo)3 with no named member.
    return (ESectionConstrainTo)ret;
  }

  public void setParticipation(ESectionParticipation value) {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setParticipation(swigCPtr, (int)value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public ESectionParticipation participation() {
    int ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_participation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (ESectionParticipation)ret;
  }

  public void setFullDepth(bool doIt) {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setFullDepth__SWIG_0(swigCPtr, doIt);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload calls a separate native entry point, so the value it applies is
  /// decided natively; read fullDepth afterwards to see it. setMethodAligned() and setSlice() work
  /// the same way.
  /// </summary>
  public void setFullDepth() {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setFullDepth__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool fullDepth() {
    bool ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_fullDepth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMethodAligned(bool doIt) {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setMethodAligned__SWIG_0(swigCPtr, doIt);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setMethodAligned() {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setMethodAligned__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool methodAligned() {
    bool ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_methodAligned(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No sign or range check is made here, so zero or negative depths reach the native setter as
  /// given.
  /// </summary>
  public void setDepth(double arg0) {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setDepth(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double depth() {
    double ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_depth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSlice(bool doIt) {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setSlice__SWIG_0(swigCPtr, doIt);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSlice() {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_setSlice__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool slice() {
    bool ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_slice(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status code comes back as an OdResult, while the write counterpart returns nothing
  /// and signals failure only through the pending-exception check; the DXF pair below follows the
  /// same split.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbViewRepSectionDefinition_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, and new hides the base method of the same name, so
  /// calls through this class reach this native lookup.
  /// </summary>
  protected static new string getRealClassName( /*OdRxObject*/ IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepSectionDefinition_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

  /// <summary>
  /// The numbers must match the native ones because values cross as raw ints; 0 marks an undefined
  /// constraint.
  /// </summary>
  public enum ESectionConstrainTo {
    kConstrainUndefined = 0,
    kConstrainToFirstSegment = 1,
    kConstrainToLastSegment = 2
  }

}

}
