/*
 * Wraps a native light object so managed code can read and change its type, name, intensity,
 * colour, placement, cone, attenuation and shadow settings, and write it to a database. Each
 * member passes its arguments through TD_DbPINVOKE to a native entry point. It then checks
 * SWIGPendingException and rethrows any error the native side queued, so a failure surfaces as a
 * managed exception right after the call. The class keeps the native pointer in swigCPtr while the
 * base OdGsLight holds an upcast view of the same object, and Dispose releases both. The static
 * factories cast, createObject and getLight decide who owns the result from the current
 * MemoryTransaction.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdAveLight : Teigha.Core.OdGsLight {
  /// <summary>
  /// Pointer to the native light as this class addresses it; Dispose sets it to zero, so any later
  /// disposal skips the native delete.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveLight(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAveLight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveLight obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of the
    // call failing with a managed NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock (this) {
      // The ownership flag, inherited from the base, is cleared before the native delete so a
      // repeated Dispose cannot delete twice, and the handle is zeroed even for non-owning
      // wrappers so nothing reuses it.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveLight(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs inside the same lock so the base releases its upcast view as part of one step with
      // this class's cleanup.
      base.Dispose(disposing);
    }
  }

  public static new OdAveLight cast(Teigha.Core.OdRxObject pObj) {
		// With no current MemoryTransaction the returned wrapper owns the native object and frees
		// it on Dispose. Inside a transaction an owning wrapper is handed to mt and a second,
		// non-owning wrapper over the same pointer is returned, so the object lives until the
		// transaction ends, not until the caller disposes the result.
		Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_return = TD_DbPINVOKE.OdAveLight_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdAveLight ret = null;
    if (mt == null)
      ret = (OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, true);
    else
    {
      mt.AddObject((OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, true));
      ret = (OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, false);
    }
    // The pending error is checked only after the wrappers are built, so a native failure throws
    // here with the owning wrapper already registered or created.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the returned OdRxClass
    // never deletes the native descriptor.
    Teigha.Core.OdRxClass tmp_return = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAveLight_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public override Teigha.Core.OdRxClass isA() {
    // Same non-owning wrap as desc, but asked of this instance through swigCPtr rather than of the
    // type.
    Teigha.Core.OdRxClass tmp_return = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAveLight_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol extension comes back typed only as OdRxObject and without ownership.
    Teigha.Core.OdRxObject tmp_return = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdAveLight_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public static OdAveLight createObject() {
		// Same ownership split as cast: outside a transaction the caller owns the new native
		// light; inside one, the transaction owns it and the caller gets a non-owning view.
		Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_return = TD_DbPINVOKE.OdAveLight_createObject();
    OdAveLight ret = null;
    if (mt == null)
      ret = (OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, true);
    else
    {
      mt.AddObject((OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, true));
      ret = (OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, false);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdAveLight getLight(OdDbObjectId blockRefId) {
		Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The light is looked up natively from the block reference id; ownership of the returned
    // wrapper follows the transaction rule used by cast.
    IntPtr tmp_return = TD_DbPINVOKE.OdAveLight_getLight(OdDbObjectId.getCPtr(blockRefId));
    OdAveLight ret = null;
    if (mt == null)
      ret = (OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, true);
    else
    {
      mt.AddObject((OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, true));
      ret = (OdAveLight)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveLight), tmp_return, false);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string getLightName(OdDbObjectId blockRefId) {
    // Static, so the name is read from the block reference id without first building a light
    // wrapper.
    string tmp_return = TD_DbPINVOKE.OdAveLight_getLightName(OdDbObjectId.getCPtr(blockRefId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public Teigha.Core.OdResult writeLight(OdDbDatabase pDb, Teigha.Core.OdDbHandle holderHandle, OdDbObjectId ownerId) {
    // The four overloads call separate native entry points taking fewer arguments each, down to
    // writeLight() with none; the native result code is cast to OdResult, so a failed write shows
    // up there rather than as an exception.
    int tmp_return = TD_DbPINVOKE.OdAveLight_writeLight__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb), Teigha.Core.OdDbHandle.getCPtr(holderHandle), OdDbObjectId.getCPtr(ownerId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)tmp_return;
  }

  public Teigha.Core.OdResult writeLight(OdDbDatabase pDb, Teigha.Core.OdDbHandle holderHandle) {
    int tmp_return = TD_DbPINVOKE.OdAveLight_writeLight__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb), Teigha.Core.OdDbHandle.getCPtr(holderHandle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)tmp_return;
  }

  public Teigha.Core.OdResult writeLight(OdDbDatabase pDb) {
    int tmp_return = TD_DbPINVOKE.OdAveLight_writeLight__SWIG_2(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)tmp_return;
  }

  public Teigha.Core.OdResult writeLight() {
    int tmp_return = TD_DbPINVOKE.OdAveLight_writeLight__SWIG_3(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)tmp_return;
  }

  public override LightType type() {
    int tmp_return = TD_DbPINVOKE.OdAveLight_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // Casting an int to a C# enum never fails, so a native value outside LightType comes back as
    // an unnamed enum value.
    return (LightType)tmp_return;
  }

  public void setType(LightType type) {
    // The enum crosses to native code as its int value.
    TD_DbPINVOKE.OdAveLight_setType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    string tmp_return = TD_DbPINVOKE.OdAveLight_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setName(string name) {
    TD_DbPINVOKE.OdAveLight_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override double intensity() {
    double tmp_return = TD_DbPINVOKE.OdAveLight_intensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setIntensity(double intensity) {
    TD_DbPINVOKE.OdAveLight_setIntensity(swigCPtr, intensity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint color() {
    // The colour comes back as one packed uint; this wrapper does not split it into components.
    uint tmp_return = TD_DbPINVOKE.OdAveLight_color(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setColor(uint color) {
    TD_DbPINVOKE.OdAveLight_setColor(swigCPtr, color);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdGePoint3d position() {
    // The point wrapper is built with ownership true, so disposing it frees the native point it
    // wraps.
    Teigha.Core.OdGePoint3d tmp_return = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdAveLight_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public override Teigha.Core.OdGePoint3d target() {
    Teigha.Core.OdGePoint3d tmp_return = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdAveLight_target(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public override Teigha.Core.OdGeVector3d direction() {
    Teigha.Core.OdGeVector3d tmp_return = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdAveLight_direction(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setPosition(Teigha.Core.OdGePoint3d position) {
    // Only the raw IntPtr is passed here, which does not keep position reachable; GC.KeepAlive
    // holds it until the native call returns so its finalizer cannot free the point mid-call.
    TD_DbPINVOKE.OdAveLight_setPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(position).Handle);
    GC.KeepAlive(position);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTarget(Teigha.Core.OdGePoint3d target) {
    TD_DbPINVOKE.OdAveLight_setTarget(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(target).Handle);
    GC.KeepAlive(target);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDirection(Teigha.Core.OdGePoint3d fromPoint, Teigha.Core.OdGePoint3d toPoint) {
    // HandleRef arguments keep both points reachable for the duration of the call, so unlike
    // setPosition no KeepAlive is needed.
    TD_DbPINVOKE.OdAveLight_setDirection(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(fromPoint), Teigha.Core.OdGePoint3d.getCPtr(toPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override LightAttenuation attenuation() {
    int tmp_return = TD_DbPINVOKE.OdAveLight_attenuation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (LightAttenuation)tmp_return;
  }

  public void setAttenuation(LightAttenuation attenuation) {
    // The attenuation enum is passed as its int value.
    TD_DbPINVOKE.OdAveLight_setAttenuation(swigCPtr, (int)attenuation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double innerConeAngle() {
    double tmp_return = TD_DbPINVOKE.OdAveLight_innerConeAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public double outerConeAngle() {
    double tmp_return = TD_DbPINVOKE.OdAveLight_outerConeAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setConeAngle(double innerConeAngle, double outerConeAngle) {
    // Both angles are set in one call; nothing on the managed side checks their range or that the
    // inner angle does not exceed the outer one.
    TD_DbPINVOKE.OdAveLight_setConeAngle(swigCPtr, innerConeAngle, outerConeAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShadowOn() {
    bool tmp_return = TD_DbPINVOKE.OdAveLight_isShadowOn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setShadowOn(bool shadowOn) {
    TD_DbPINVOKE.OdAveLight_setShadowOn(swigCPtr, shadowOn);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isShadowVolumes() {
    bool tmp_return = TD_DbPINVOKE.OdAveLight_isShadowVolumes(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setShadowVolumes(bool arg0) {
    TD_DbPINVOKE.OdAveLight_setShadowVolumes(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public short shadowMapSize() {
    // Getter and setter share the name shadowMapSize and differ only by parameter; the size
    // travels as a 16-bit short.
    short tmp_return = TD_DbPINVOKE.OdAveLight_shadowMapSize__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void shadowMapSize(short mapSize) {
    TD_DbPINVOKE.OdAveLight_shadowMapSize__SWIG_1(swigCPtr, mapSize);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double shadowSoftness() {
    double tmp_return = TD_DbPINVOKE.OdAveLight_shadowSoftness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  public void setShadowSoftness(double shadowSoftness) {
    TD_DbPINVOKE.OdAveLight_setShadowSoftness(swigCPtr, shadowSoftness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void shadowBoundingObjects(OdDbObjectIdArray objectIds) {
    // Returns nothing: objectIds is passed through to native code, and any result reaches the
    // caller only through that array.
    TD_DbPINVOKE.OdAveLight_shadowBoundingObjects(swigCPtr, OdDbObjectIdArray.getCPtr(objectIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setShadowBoundingObjects(OdDbObjectIdArray objectIds) {
    // Takes a whole array, while addShadowBoundingObject passes one id at a time.
    TD_DbPINVOKE.OdAveLight_setShadowBoundingObjects(swigCPtr, OdDbObjectIdArray.getCPtr(objectIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addShadowBoundingObject(OdDbObjectId objectId) {
    TD_DbPINVOKE.OdAveLight_addShadowBoundingObject(swigCPtr, OdDbObjectId.getCPtr(objectId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId holderId() {
    // The returned id wrapper is built with ownership true, so it frees its native id when
    // disposed.
    OdDbObjectId tmp_return = new OdDbObjectId(TD_DbPINVOKE.OdAveLight_holderId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and keyed by a raw pointer, so the native class name can be read without any wrapper.
    string tmp_return = TD_DbPINVOKE.OdAveLight_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return tmp_return;
  }


  #region Extensibility Methods

  /// <summary>
  /// These overrides forward to type(), name(), position(), direction() and target(), so changing
  /// those methods changes these too.
  /// </summary>
  public override LightType vb_type()
  { return type();  }
  public string vb_name()
  { return name();  }
  public override Teigha.Core.OdGePoint3d vb_position()
  { return position();  }
  public override Teigha.Core.OdGeVector3d vb_direction()
  { return direction();  }
  public override Teigha.Core.OdGePoint3d vb_target()
  { return target();  }

  #endregion
}

}
