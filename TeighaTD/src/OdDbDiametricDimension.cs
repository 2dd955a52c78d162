/*
 * Wraps a native OdDbDiametricDimension object for .NET: every call forwards the stored native
 * pointer and any arguments to a matching TD_DbPINVOKE entry point, then rethrows an exception the
 * native side left pending. Objects are obtained through createObject or cast, whose wrapper
 * ownership depends on whether a MemoryManager transaction is current, and Dispose deletes the
 * native object only for an owning wrapper. Besides the leader length, chord points and
 * extension-arc angles, the class forwards DWG and DXF reading and writing to native code, with
 * DXF also in an _R12 pair. The vb_ members forward to inherited accessors.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbDiametricDimension : OdDbDimension {
  /// <summary>
  /// Pointer typed as the derived native class; the base class keeps the upcast pointer to the same
  /// object.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDiametricDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDiametricDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDiametricDimension obj) {
    // Returns a zero handle for null so a missing wrapper reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock on the instance, ownership is cleared before the delete and the handle zeroed
  /// after it, so calling Dispose twice deletes at most once; base.Dispose is reached on every
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDiametricDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// If a transaction is current, an owning wrapper is registered with it and a separate non-owning
  /// wrapper of the same pointer is returned, so only the transaction's copy deletes the object.
  /// With no transaction the returned wrapper owns it. Note that both wrappers are built before the
  /// pending-exception check.
  /// </summary>
  public static OdDbDiametricDimension cast(Teigha.Core.  OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt   = Teigha.Core.  MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ptr = TD_DbPINVOKE.OdDbDiametricDimension_cast(Teigha.Core. OdRxObject.getCPtr(pObj));
      OdDbDiametricDimension ret      = null;
      if(mt != null)
      {
          mt.AddObject((OdDbDiametricDimension) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimension), ptr, true));
          ret = (OdDbDiametricDimension) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimension), ptr, false);
      }
      else
          ret =  (OdDbDiametricDimension) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimension), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.  OdRxClass desc() {
    // Descriptor wrappers are created without ownership, so disposing them never deletes the
    // native class descriptor.
    Teigha.Core.  OdRxClass ret = (Teigha.Core. OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core. OdRxClass), TD_DbPINVOKE.OdDbDiametricDimension_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.  OdRxClass isA() {
    Teigha.Core.  OdRxClass ret = (Teigha.Core. OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core. OdRxClass), TD_DbPINVOKE.OdDbDiametricDimension_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override  Teigha.Core.OdRxObject queryX(Teigha.Core.	 OdRxClass protocolClass) {
    // The returned object is non-owning; a null protocolClass is sent as a zero handle through
    // getCPtr.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDiametricDimension_queryX(swigCPtr, Teigha.Core.	 OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same transaction-dependent ownership split as cast, for a freshly created native
  /// object.
  /// </summary>
  public static OdDbDiametricDimension createObject() {
      Teigha.Core.MemoryTransaction mt   = Teigha.Core.  MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ptr = TD_DbPINVOKE.OdDbDiametricDimension_createObject();
      OdDbDiametricDimension ret      = null;
      if(mt != null)
      {
          mt.AddObject((OdDbDiametricDimension) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimension), ptr, true));
          ret = (OdDbDiametricDimension) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimension), ptr, false);
      }
      else
          ret =  (OdDbDiametricDimension) Teigha.Core.  Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDiametricDimension), ptr, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLeaderLength(double leaderLength) {
    // The double is passed through as given; this wrapper does no range check or sign check.
    TD_DbPINVOKE.OdDbDiametricDimension_setLeaderLength(swigCPtr, leaderLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double leaderLength() {
    double ret = TD_DbPINVOKE.OdDbDiametricDimension_leaderLength(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.  OdGePoint3d chordPoint() {
    // The returned point wrapper is created with ownership, so it owns the native point handed
    // back by the call.
    Teigha.Core.  OdGePoint3d ret = new Teigha.Core.  OdGePoint3d(TD_DbPINVOKE.OdDbDiametricDimension_chordPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setChordPoint(Teigha.Core.	 OdGePoint3d chordPoint) {
    // The point is passed by handle obtained through OdGePoint3d.getCPtr, not copied field by
    // field in managed code.
    TD_DbPINVOKE.OdDbDiametricDimension_setChordPoint(swigCPtr, Teigha.Core.	 OdGePoint3d.getCPtr(chordPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.  OdGePoint3d farChordPoint() {
    // Like chordPoint, the result is an owning point wrapper.
    Teigha.Core.  OdGePoint3d ret = new Teigha.Core.  OdGePoint3d(TD_DbPINVOKE.OdDbDiametricDimension_farChordPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFarChordPoint(Teigha.Core.	 OdGePoint3d farChordPoint) {
    // Passed by handle through OdGePoint3d.getCPtr, as in setChordPoint.
    TD_DbPINVOKE.OdDbDiametricDimension_setFarChordPoint(swigCPtr, Teigha.Core.	 OdGePoint3d.getCPtr(farChordPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool extArcOn() {
    // Reported directly by native code; no managed state is consulted.
    bool ret = TD_DbPINVOKE.OdDbDiametricDimension_extArcOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double extArcStartAngle() {
    // Angle values pass through unchanged in both directions; no normalisation or unit conversion
    // happens in this wrapper.
    double ret = TD_DbPINVOKE.OdDbDiametricDimension_extArcStartAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExtArcStartAngle(double newAngle) {
    // No check that the new start angle relates in any way to the end angle; both setters are
    // independent native calls.
    TD_DbPINVOKE.OdDbDiametricDimension_setExtArcStartAngle(swigCPtr, newAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double extArcEndAngle() {
    double ret = TD_DbPINVOKE.OdDbDiametricDimension_extArcEndAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setExtArcEndAngle(double newAngle) {
    // Same pass-through as setExtArcStartAngle, for the end angle.
    TD_DbPINVOKE.OdDbDiametricDimension_setExtArcEndAngle(swigCPtr, newAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads fields through the filer; the native integer result is cast to OdResult, so failures
    // arrive as a result code unless an exception was left pending.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDiametricDimension_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Returns nothing, so a native failure can surface here only as a pending exception rethrown
    // below.
    TD_DbPINVOKE.OdDbDiametricDimension_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // DXF counterpart of dwgInFields, with the result likewise cast to OdResult.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDiametricDimension_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // DXF counterpart of dwgOutFields; failures surface only through the pending-exception check.
    TD_DbPINVOKE.OdDbDiametricDimension_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    // The _R12 reader goes to its own native entry point rather than through dxfInFields.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDiametricDimension_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    // The _R12 writer likewise has its own native entry point, separate from dxfOutFields.
    TD_DbPINVOKE.OdDbDiametricDimension_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    // pClsid is forwarded as a raw pointer; the native integer result is cast to OdResult.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbDiametricDimension_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Hides the base method; static and taking a raw pointer, so no wrapper instance is needed to
    // call it.
    string ret = TD_DbPINVOKE.OdDbDiametricDimension_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ method calls the inherited member of the same name without the prefix and returns its
  /// result unchanged.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }

  public OdDbEntity.Visibility vb_visibility() { return visibility(); }

  public double vb_textRotation() { return textRotation(); }

  public String vb_material() { return material(); }

  public virtual OdDbEntity.CollisionType vb_collisionType() { return collisionType(); }

  public String vb_linetype() { return linetype(); }

  public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
