/*
 * Wraps a native definition object that refers to one component by object id and carries flags, a
 * name, a style number and unit settings. Each accessor is a getter or setter that forwards to
 * TD_DbPINVOKE with this class's handle and rethrows any native error after the call, so no value
 * is cached on the managed side. As in the component classes, cast and createObject pick ownership
 * of the returned wrapper by whether a memory transaction is current. Dispose deletes the native
 * object only when this wrapper owns it. The vb_ members are plain aliases of the matching
 * getters.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

/// <summary>
/// Derives from OdDbLSObject directly, not from OdDbLSComponent, so it has none of the
/// component-type or description members.
/// </summary>
public class OdDbLSDefinition : OdDbLSObject {
  /// <summary>
  /// This class's own native pointer, reset to zero by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base receives the pointer after OdDbLSDefinition_SWIGUpcast; this class keeps the original
  /// for its own calls.
  /// </summary>
  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLSDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLSDefinition_SWIGUpcast(cPtr), cMemoryOwn) {swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLSDefinition obj) {
    // Null maps to a zero handle instead of an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The instance lock keeps concurrent Dispose calls from deleting the native object twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
		if(swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
				// Cleared before deleting, so base.Dispose sees no remaining ownership.
				swigCMemOwn = false;
				TD_DbPINVOKE.delete_OdDbLSDefinition(swigCPtr);
			}
			// After this, a repeat Dispose finds a zero handle and skips the native delete.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		}
		// Runs whether or not this level owned the object, so the base always gets to release its
		// own handle.
		base.Dispose(disposing);
	}
  }

  public new static OdDbLSDefinition cast(Teigha.Core.OdRxObject pObj) {
    // With a transaction active, an owning wrapper goes to the transaction and a non-owning one is
    // returned. Without one, the returned wrapper owns the native object and its Dispose deletes
    // it.
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSDefinition_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbLSDefinition ret = null;
    if(memoryTransaction != null)
    {
      memoryTransaction.AddObject((IDisposable)(OdDbLSDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSDefinition), cPtr, true));
      ret = (OdDbLSDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSDefinition), cPtr, false);
    }
    else
      ret = (OdDbLSDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSDefinition), cPtr, true);
    // Checked only after the wrapper is built, so a native failure during the cast still throws
    // instead of returning the wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // Needs no instance; the class descriptor is returned without ownership.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSDefinition_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Reports the class of the native object behind swigCPtr, wrapped without ownership.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSDefinition_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result comes back as a non-owning OdRxObject whatever its native type, so callers cast
    // it to the type they need.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLSDefinition_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbLSDefinition createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Same ownership split as cast, applied to a newly created native object.
    IntPtr cPtr = TD_DbPINVOKE.OdDbLSDefinition_createObject();
    OdDbLSDefinition ret = null;
    if(memoryTransaction != null)
    {
      memoryTransaction.AddObject((IDisposable)(OdDbLSDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSDefinition), cPtr, true));
      ret = (OdDbLSDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSDefinition), cPtr, false);
    }
    else
      ret = (OdDbLSDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLSDefinition), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId component() {
    // The id is wrapped with ownership true, so the returned OdDbObjectId owns that native id.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLSDefinition_component(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setComponent(OdDbObjectId compId) {
    // Passes the id's native handle. getCPtr turns a null id into a zero handle, so null is not
    // caught here.
    TD_DbPINVOKE.OdDbLSDefinition_setComponent(swigCPtr, OdDbObjectId.getCPtr(compId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override byte[] componentUID() {
    // Overrides the inherited UID accessor with this class's native entry; the fixed buffer is
    // converted to a managed byte array.
    byte[] ret = Teigha.Core.Helpers.UnMarshalbyteFixedArray(TD_DbPINVOKE.OdDbLSDefinition_componentUID(swigCPtr));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each flag getter and setter maps one bool straight to its native call; setters pass the value
  /// as given, with no managed validation.
  /// </summary>
  public bool isContinuous() {
    bool ret = TD_DbPINVOKE.OdDbLSDefinition_isContinuous(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsContinuous(bool bSet) {
    TD_DbPINVOKE.OdDbLSDefinition_setIsContinuous(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isElement() {
    bool ret = TD_DbPINVOKE.OdDbLSDefinition_isElement(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsElement(bool bSet) {
    TD_DbPINVOKE.OdDbLSDefinition_setIsElement(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isPhysical() {
    bool ret = TD_DbPINVOKE.OdDbLSDefinition_isPhysical(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsPhysical(bool bSet) {
    TD_DbPINVOKE.OdDbLSDefinition_setIsPhysical(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSCScaleIndependent() {
    bool ret = TD_DbPINVOKE.OdDbLSDefinition_isSCScaleIndependent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsSCScaleIndependent(bool bSet) {
    TD_DbPINVOKE.OdDbLSDefinition_setIsSCScaleIndependent(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isSnappable() {
    bool ret = TD_DbPINVOKE.OdDbLSDefinition_isSnappable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsSnappable(bool bSet) {
    TD_DbPINVOKE.OdDbLSDefinition_setIsSnappable(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbLSDefinition_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is passed on without a managed null or empty check.
  /// </summary>
  public void setName(string str) {
    TD_DbPINVOKE.OdDbLSDefinition_setName(swigCPtr, str);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int styleNumber() {
    // A signed int read straight from native code, with no range applied here.
    int ret = TD_DbPINVOKE.OdDbLSDefinition_styleNumber(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setStyleNumber(int nStyle) {
    TD_DbPINVOKE.OdDbLSDefinition_setStyleNumber(swigCPtr, nStyle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// unitDef and unitScale are separate doubles read and written through their own native calls.
  /// </summary>
  public double unitDef() {
    double ret = TD_DbPINVOKE.OdDbLSDefinition_unitDef(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Neither unit setter checks for zero, negative or non-finite values before passing them on.
  /// </summary>
  public void setUnitDef(double fUnit) {
    TD_DbPINVOKE.OdDbLSDefinition_setUnitDef(swigCPtr, fUnit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double unitScale() {
    double ret = TD_DbPINVOKE.OdDbLSDefinition_unitScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnitScale(double fUnit) {
    TD_DbPINVOKE.OdDbLSDefinition_setUnitScale(swigCPtr, fUnit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public MSLSUnits unitsType() {
    // The native int is cast to MSLSUnits without a range check, so an unknown value comes through
    // as an unnamed enum value.
    MSLSUnits ret = (MSLSUnits)TD_DbPINVOKE.OdDbLSDefinition_unitsType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUnitsType(MSLSUnits type) {
    // The enum is sent as its int value.
    TD_DbPINVOKE.OdDbLSDefinition_setUnitsType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based; new hides the OdDbLSObject version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbLSDefinition_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vb_name, vb_component and vb_unitsType each just call their matching getter.
  /// </summary>
  public string vb_name() {
    return name();
  }

  public OdDbObjectId vb_component() {
    return component();
  }

  public MSLSUnits vb_unitsType() {
    return unitsType();
  }

  /// <summary>
  /// Hides the inherited vb_drawableType with a new virtual slot that forwards to drawableType.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
