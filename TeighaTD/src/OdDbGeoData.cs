namespace Teigha.TD {
/// <summary>
/// Wraps a native object through a handle. Every instance method passes swigCPtr to a TD_DbPINVOKE
/// entry point and converts the raw result: integers are cast to the enums or OdResult, and
/// returned pointers are wrapped in managed objects. After the call, and before returning, it
/// rethrows any exception recorded in TD_DbPINVOKE.SWIGPendingException, so a native failure
/// surfaces as a managed exception. Setters report status only through the returned OdResult and do
/// not throw for a non-success code, so callers must check it.
/// </summary>
public class OdDbGeoData : OdDbObject {
  /// <summary>
  /// Pointer to this wrapper's native counterpart. HandleRef pairs it with this wrapper so the
  /// wrapper stays reachable while a call uses it. Dispose resets it to a zero handle, after which
  /// every method here hands native code a null pointer.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// The base class receives the result of OdDbGeoData_SWIGUpcast(cPtr), while this class stores
  /// cPtr itself, and every call declared here uses the stored value. cMemoryOwn goes to the base
  /// and decides, through swigCMemOwn, whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGeoData(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper yields a HandleRef with a zero pointer rather than a NullReferenceException.
  /// Passing null into a method that uses getCPtr therefore hands native code a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbGeoData obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on this, so two threads disposing the same wrapper cannot both delete.
  /// Deletion happens only when the handle is non-zero and this wrapper owns the memory.
  /// swigCMemOwn is cleared before delete_OdDbGeoData, so a repeated Dispose never deletes twice.
  /// The handle is zeroed whether or not the wrapper owned it, so a non-owning wrapper just drops
  /// the pointer. base.Dispose runs in every case, including when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGeoData(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Crosses to and from native code as a plain int, via the casts in coordinateType and
  /// setCoordinateType, so the numeric values must not change. A native value outside 0 to 3 still
  /// casts without error and gives an unnamed enum value.
  /// </summary>
  public enum TypeOfCoordinates {
    kCoordTypUnknown = 0,
    kCoordTypLocal = 1,
    kCoordTypGrid = 2,
    kCoordTypGeographic = 3
  }

  /// <summary>
  /// Numbering starts at 1, so default(ScaleEstimationMethod) is 0, which has no name here. Like
  /// TypeOfCoordinates, it is cast to and from int at the native boundary, so the numbers are part
  /// of the contract.
  /// </summary>
  public enum ScaleEstimationMethod {
    kScaleEstMethodUnity = 1,
    kScaleEstMethodUserDefined = 2,
    kScaleEstMethodReferencePoint = 3,
    kScaleEstMethodPrismoidal = 4
  }

  /// <summary>
  /// Inside a current MemoryTransaction, two wrappers are built over the same pointer. The owning
  /// one is handed to the transaction, and a non-owning one is returned, so disposing the returned
  /// wrapper leaves the native object to the transaction. Without a transaction, the returned
  /// wrapper owns the pointer itself and must be disposed. The pending-exception check runs only
  /// after the wrappers exist.
  /// </summary>
  public static OdDbGeoData cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbGeoData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbGeoData ret = null;
    if (!(memoryTransaction is null))
    {
      memoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoData), cPtr, true) as OdDbGeoData);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoData), cPtr, false) as OdDbGeoData;
    }
    else
    {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoData), cPtr, true) as OdDbGeoData;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so no instance is needed. The descriptor is wrapped with ownership false, so disposing
  /// the returned OdRxClass never deletes the native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoData_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as desc, but resolved from this instance's pointer. The result is again
  /// non-owning.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoData_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps whatever native pointer is returned for protocolClass as a non-owning OdRxObject.
  /// Disposing the result does not free the native object.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbGeoData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast. With a current MemoryTransaction, the transaction holds
  /// the owning wrapper and the caller gets a non-owning one. Otherwise the caller's wrapper owns
  /// the new native object, and disposing it releases that object.
  /// </summary>
  public static OdDbGeoData createObject() {
    Teigha.Core.MemoryTransaction memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbGeoData_createObject();
    OdDbGeoData ret = null;
    if (!(memoryTransaction is null))
    {
      memoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoData), cPtr, true) as OdDbGeoData);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoData), cPtr, false) as OdDbGeoData;
    }
    else
    {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoData), cPtr, true) as OdDbGeoData;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The OdDbObjectId wrapper is created with ownership true, so each call yields a separate
  /// wrapper that owns the native id it was given.
  /// </summary>
  public OdDbObjectId blockTableRecordId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbGeoData_blockTableRecordId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards blockId's native pointer. The returned OdResult is the only report of success.
  /// </summary>
  public Teigha.Core.OdResult setBlockTableRecordId(OdDbObjectId blockId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setBlockTableRecordId(swigCPtr, OdDbObjectId.getCPtr(blockId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes objId's native pointer alongside this object. Nothing here throws on a non-success
  /// result, so the returned OdResult must be checked.
  /// </summary>
  public Teigha.Core.OdResult postToDb(OdDbObjectId objId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_postToDb(swigCPtr, OdDbObjectId.getCPtr(objId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status comes back only as OdResult, the same as postToDb.
  /// </summary>
  public Teigha.Core.OdResult eraseFromDb() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_eraseFromDb(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to TypeOfCoordinates with no range check.
  /// </summary>
  public TypeOfCoordinates coordinateType() {
    TypeOfCoordinates ret = (TypeOfCoordinates)TD_DbPINVOKE.OdDbGeoData_coordinateType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so any int-valued TypeOfCoordinates, including
  /// unnamed ones, is passed through unchanged.
  /// </summary>
  public Teigha.Core.OdResult setCoordinateType(TypeOfCoordinates designCoordinateType) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setCoordinateType(swigCPtr, (int)designCoordinateType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning OdGePoint3d wrapper on each call. Changing it does not change this object
  /// until setDesignPoint is called.
  /// </summary>
  public Teigha.Core.OdGePoint3d designPoint() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbGeoData_designPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the point's native pointer. The result reports only status.
  /// </summary>
  public Teigha.Core.OdResult setDesignPoint(Teigha.Core.OdGePoint3d point) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setDesignPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership as designPoint: a fresh owning wrapper per call.
  /// </summary>
  public Teigha.Core.OdGePoint3d referencePoint() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbGeoData_referencePoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setReferencePoint(Teigha.Core.OdGePoint3d point) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setReferencePoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale is returned as a raw double, separate from the UnitsValue reported by
  /// horizontalUnits.
  /// </summary>
  public double horizontalUnitScale() {
    double ret = TD_DbPINVOKE.OdDbGeoData_horizontalUnitScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to UnitsValue without validation.
  /// </summary>
  public Teigha.Core.UnitsValue horizontalUnits() {
    Teigha.Core.UnitsValue ret = (Teigha.Core.UnitsValue)TD_DbPINVOKE.OdDbGeoData_horizontalUnits(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each of the scale and units setters is a separate native call with its own OdResult. Setting
  /// one does not report on the other.
  /// </summary>
  public Teigha.Core.OdResult setHorizontalUnitScale(double horzUnitScale) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setHorizontalUnitScale(swigCPtr, horzUnitScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setHorizontalUnits(Teigha.Core.UnitsValue horizUnits) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setHorizontalUnits(swigCPtr, (int)horizUnits);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertical counterpart of horizontalUnitScale, with the same raw double return.
  /// </summary>
  public double verticalUnitScale() {
    double ret = TD_DbPINVOKE.OdDbGeoData_verticalUnitScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to UnitsValue, as in horizontalUnits.
  /// </summary>
  public Teigha.Core.UnitsValue verticalUnits() {
    Teigha.Core.UnitsValue ret = (Teigha.Core.UnitsValue)TD_DbPINVOKE.OdDbGeoData_verticalUnits(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns status only, like the horizontal setters.
  /// </summary>
  public Teigha.Core.OdResult setVerticalUnitScale(double vertUnitScale) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setVerticalUnitScale(swigCPtr, vertUnitScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call.
  /// </summary>
  public Teigha.Core.OdResult setVerticalUnits(Teigha.Core.UnitsValue vertUnits) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setVerticalUnits(swigCPtr, (int)vertUnits);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning OdGeVector3d wrapper per call.
  /// </summary>
  public Teigha.Core.OdGeVector3d upDirection() {
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbGeoData_upDirection(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the vector's native pointer through its HandleRef.
  /// </summary>
  public Teigha.Core.OdResult setUpDirection(Teigha.Core.OdGeVector3d vec) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setUpDirection(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(vec));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A scalar double, reported by a separate native entry point from northDirectionVector.
  /// </summary>
  public double northDirection() {
    double ret = TD_DbPINVOKE.OdDbGeoData_northDirection(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning OdGeVector2d wrapper per call.
  /// </summary>
  public Teigha.Core.OdGeVector2d northDirectionVector() {
    Teigha.Core.OdGeVector2d ret = new Teigha.Core.OdGeVector2d(TD_DbPINVOKE.OdDbGeoData_northDirectionVector(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike setUpDirection, this passes the raw IntPtr from the HandleRef rather than the HandleRef
  /// itself. GC.KeepAlive(north) is therefore needed so the wrapper cannot be collected, and its
  /// native memory released, while the native call still uses the pointer.
  /// </summary>
  public Teigha.Core.OdResult setNorthDirectionVector(Teigha.Core.OdGeVector2d north) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setNorthDirectionVector(swigCPtr, Teigha.Core.OdGeVector2d.getCPtr(north).Handle);
    global::System.GC.KeepAlive(north);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to ScaleEstimationMethod, so a 0 from native code would arrive as an
  /// unnamed value.
  /// </summary>
  public ScaleEstimationMethod scaleEstimationMethod() {
    ScaleEstimationMethod ret = (ScaleEstimationMethod)TD_DbPINVOKE.OdDbGeoData_scaleEstimationMethod(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the enum as int and returns status only.
  /// </summary>
  public Teigha.Core.OdResult setScaleEstimationMethod(ScaleEstimationMethod value) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setScaleEstimationMethod(swigCPtr, (int)value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A raw double from native code. This wrapper applies no range check.
  /// </summary>
  public double scaleFactor() {
    double ret = TD_DbPINVOKE.OdDbGeoData_scaleFactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any double, including NaN or a negative value, is passed through. Acceptance is reported only
  /// via OdResult.
  /// </summary>
  public Teigha.Core.OdResult setScaleFactor(double value) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setScaleFactor(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The bool is marshalled directly from the native return.
  /// </summary>
  public bool doSeaLevelCorrection() {
    bool ret = TD_DbPINVOKE.OdDbGeoData_doSeaLevelCorrection(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns status only. Read doSeaLevelCorrection to confirm the stored value.
  /// </summary>
  public Teigha.Core.OdResult setDoSeaLevelCorrection(bool seaLevelCorrectionOn) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setDoSeaLevelCorrection(swigCPtr, seaLevelCorrectionOn);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the stored elevation as a raw double.
  /// </summary>
  public double seaLevelElevation() {
    double ret = TD_DbPINVOKE.OdDbGeoData_seaLevelElevation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed through unchecked, and the result is status only.
  /// </summary>
  public Teigha.Core.OdResult setSeaLevelElevation(double value) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setSeaLevelElevation(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a raw double.
  /// </summary>
  public double coordinateProjectionRadius() {
    double ret = TD_DbPINVOKE.OdDbGeoData_coordinateProjectionRadius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value is passed through unchecked, like setSeaLevelElevation.
  /// </summary>
  public Teigha.Core.OdResult setCoordinateProjectionRadius(double value) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setCoordinateProjectionRadius(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled from native code by TD_DbPINVOKE on each call.
  /// </summary>
  public string coordinateSystem() {
    string ret = TD_DbPINVOKE.OdDbGeoData_coordinateSystem(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is handed to native code as is, and the outcome is reported through
  /// OdResult.
  /// </summary>
  public Teigha.Core.OdResult setCoordinateSystem(string coordSystem) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setCoordinateSystem(swigCPtr, coordSystem);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marshalled the same way as coordinateSystem.
  /// </summary>
  public string geoRSSTag() {
    string ret = TD_DbPINVOKE.OdDbGeoData_geoRSSTag(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the string through, and the result is status only.
  /// </summary>
  public Teigha.Core.OdResult setGeoRSSTag(string rssTag) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setGeoRSSTag(swigCPtr, rssTag);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string getters and setters from here to setObservationCoverage follow the same pattern:
  /// each pair is a separate native property with its own call.
  /// </summary>
  public string observationFrom() {
    string ret = TD_DbPINVOKE.OdDbGeoData_observationFrom(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns status only.
  /// </summary>
  public Teigha.Core.OdResult setObservationFrom(string from) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setObservationFrom(swigCPtr, from);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marshalled like observationFrom.
  /// </summary>
  public string observationTo() {
    string ret = TD_DbPINVOKE.OdDbGeoData_observationTo(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns status only.
  /// </summary>
  public Teigha.Core.OdResult setObservationTo(string to) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setObservationTo(swigCPtr, to);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marshalled like the other string getters.
  /// </summary>
  public string observationCoverage() {
    string ret = TD_DbPINVOKE.OdDbGeoData_observationCoverage(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns status only.
  /// </summary>
  public Teigha.Core.OdResult setObservationCoverage(string coverage) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setObservationCoverage(swigCPtr, coverage);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count of mesh point pairs held natively. getMeshPointMaps returns all of them at once as
  /// two arrays.
  /// </summary>
  public int numMeshPoints() {
    int ret = TD_DbPINVOKE.OdDbGeoData_numMeshPoints(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only a status is returned. Point data comes back through the two OdGePoint2d objects passed
  /// in, so callers must supply existing instances, not null.
  /// </summary>
  public Teigha.Core.OdResult getMeshPointMap(int index, Teigha.Core.OdGePoint2d srcPt, Teigha.Core.OdGePoint2d dstPt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_getMeshPointMap(swigCPtr, index, Teigha.Core.OdGePoint2d.getCPtr(srcPt), Teigha.Core.OdGePoint2d.getCPtr(dstPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Raw IntPtrs are passed for both arrays. The two GC.KeepAlive calls stop either array wrapper
  /// from being collected before the native call returns.
  /// </summary>
  public Teigha.Core.OdResult getMeshPointMaps(Teigha.Core.OdGePoint2dArray srcPts, Teigha.Core.OdGePoint2dArray dstPts) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_getMeshPointMaps(swigCPtr, Teigha.Core.OdGePoint2dArray.getCPtr(srcPts).Handle, Teigha.Core.OdGePoint2dArray.getCPtr(dstPts).Handle);
    global::System.GC.KeepAlive(srcPts); global::System.GC.KeepAlive(dstPts);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes an index plus a source and destination point, mirroring the arguments of
  /// getMeshPointMap.
  /// </summary>
  public Teigha.Core.OdResult addMeshPointMap(int index, Teigha.Core.OdGePoint2d srcPt, Teigha.Core.OdGePoint2d dstPt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_addMeshPointMap(swigCPtr, index, Teigha.Core.OdGePoint2d.getCPtr(srcPt), Teigha.Core.OdGePoint2d.getCPtr(dstPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same raw-pointer and KeepAlive pattern as getMeshPointMaps, applied to the arrays
  /// being stored.
  /// </summary>
  public Teigha.Core.OdResult setMeshPointMaps(Teigha.Core.OdGePoint2dArray srcPts, Teigha.Core.OdGePoint2dArray dstPts) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_setMeshPointMaps(swigCPtr, Teigha.Core.OdGePoint2dArray.getCPtr(srcPts).Handle, Teigha.Core.OdGePoint2dArray.getCPtr(dstPts).Handle);
    global::System.GC.KeepAlive(srcPts); global::System.GC.KeepAlive(dstPts);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Status is reported only through the returned OdResult.
  /// </summary>
  public Teigha.Core.OdResult resetMeshPointMaps() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_resetMeshPointMaps(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Count of mesh faces, separate from numMeshPoints.
  /// </summary>
  public int numMeshFaces() {
    int ret = TD_DbPINVOKE.OdDbGeoData_numMeshFaces(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three ints come back through out parameters marshalled directly by TD_DbPINVOKE. C#
  /// requires them to be assigned even when the OdResult is not success, so check the result before
  /// using p0 to p2.
  /// </summary>
  public Teigha.Core.OdResult getMeshFace(int faceIndex, out int p0, out int p1, out int p2) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_getMeshFace(swigCPtr, faceIndex, out p0, out p1, out p2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the same face index and three ints that getMeshFace returns.
  /// </summary>
  public Teigha.Core.OdResult addMeshFace(int faceIndex, int p0, int p1, int p2) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_addMeshFace(swigCPtr, faceIndex, p0, p1, p2);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Override that reads this object's fields from the DWG filer. The status is returned as
  /// OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns void, so a native failure becomes visible only as a pending exception rethrown here.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbGeoData_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The DXF counterpart of dwgInFields.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like dwgOutFields, this returns no status.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbGeoData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes pSource's native pointer, and the copy itself happens on the native side.
  /// </summary>
  public override void copyFrom(Teigha.Core.OdRxObject pSource) {
    TD_DbPINVOKE.OdDbGeoData_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Point overload that calls the __SWIG_0 entry point and leaves the result in geoPt.
  /// </summary>
  public Teigha.Core.OdResult transformToLonLatAlt(Teigha.Core.OdGePoint3d dwgPt, Teigha.Core.OdGePoint3d geoPt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_transformToLonLatAlt__SWIG_0(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(dwgPt), Teigha.Core.OdGePoint3d.getCPtr(geoPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar overload that calls the __SWIG_1 entry point. Results come back through three out
  /// doubles, which are assigned even on a failure status.
  /// </summary>
  public Teigha.Core.OdResult transformToLonLatAlt(double x, double y, double z, out double lon, out double lat, out double alt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_transformToLonLatAlt__SWIG_1(swigCPtr, x, y, z, out lon, out lat, out alt);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Inverse of the point overload of transformToLonLatAlt. The result goes into dwgPt.
  /// </summary>
  public Teigha.Core.OdResult transformFromLonLatAlt(Teigha.Core.OdGePoint3d geoPt, Teigha.Core.OdGePoint3d dwgPt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_transformFromLonLatAlt__SWIG_0(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(geoPt), Teigha.Core.OdGePoint3d.getCPtr(dwgPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scalar inverse whose outputs come back through out doubles. Check the OdResult before using
  /// them.
  /// </summary>
  public Teigha.Core.OdResult transformFromLonLatAlt(double lon, double lat, double alt, out double x, out double y, out double z) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_transformFromLonLatAlt__SWIG_1(swigCPtr, lon, lat, alt, out x, out y, out z);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns only a status from the native call.
  /// </summary>
  public Teigha.Core.OdResult updateTransformationMatrix() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_updateTransformationMatrix(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike designPoint and the other value getters, every getMatrix method wraps its result with
  /// ownership false. Disposing the returned OdGeMatrix3d never frees the native matrix.
  /// </summary>
  public Teigha.Core.OdGeMatrix3d getMatrixToLLA() {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbGeoData_getMatrixToLLA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, like getMatrixToLLA.
  /// </summary>
  public Teigha.Core.OdGeMatrix3d getMatrixFromLLA() {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbGeoData_getMatrixFromLLA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, like getMatrixToLLA.
  /// </summary>
  public Teigha.Core.OdGeMatrix3d getMatrixLocalToLLA() {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbGeoData_getMatrixLocalToLLA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, like getMatrixToLLA.
  /// </summary>
  public Teigha.Core.OdGeMatrix3d getMatrixLocalFromLLA() {
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbGeoData_getMatrixLocalFromLLA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-dimensional counterpart of the transforms. The result is written into the caller's ptOut.
  /// </summary>
  public Teigha.Core.OdResult meshTransformToLLA(Teigha.Core.OdGePoint2d ptIn, Teigha.Core.OdGePoint2d ptOut) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_meshTransformToLLA(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(ptIn), Teigha.Core.OdGePoint2d.getCPtr(ptOut));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reverse direction. The result again lands in ptOut.
  /// </summary>
  public Teigha.Core.OdResult meshTransformFromLLA(Teigha.Core.OdGePoint2d ptIn, Teigha.Core.OdGePoint2d ptOut) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_meshTransformFromLLA(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(ptIn), Teigha.Core.OdGePoint2d.getCPtr(ptOut));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The caller's transformer pointer, or zero for null, is passed by ref, and native code may
  /// replace it. The finally block runs even when a pending exception is thrown. If the pointer
  /// comes back zero, pTransformer becomes null. If a new non-zero pointer comes back, it is
  /// wrapped: inside a MemoryTransaction the transaction holds an owning wrapper and the caller
  /// gets a non-owning one, and otherwise the caller's wrapper owns it. An unchanged pointer leaves
  /// the caller's object untouched. Example: null in, zero becomes P, and P is not equal to
  /// originalPtr (zero), so it is wrapped.
  /// </summary>
  public Teigha.Core.OdResult getSimpleTransformerToLLA(ref OdDbGeoCoordinateSystemTransformer pTransformer) {
    global::System.IntPtr cPtr = (pTransformer == null) ? global::System.IntPtr.Zero : OdDbGeoCoordinateSystemTransformer.getCPtr(pTransformer).Handle;
    global::System.IntPtr originalPtr = cPtr;
    try
    {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_getSimpleTransformerToLLA(swigCPtr, ref cPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      if (cPtr == global::System.IntPtr.Zero)
      {
          pTransformer = null;
      }
      if (cPtr != global::System.IntPtr.Zero && cPtr != originalPtr)
      {
          var memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if (!(memoryTransaction is null))
          {
              memoryTransaction.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbGeoCoordinateSystemTransformer>(typeof(OdDbGeoCoordinateSystemTransformer), cPtr, true));
          }
          pTransformer = Teigha.Core.Helpers.odCreateObjectInternal<OdDbGeoCoordinateSystemTransformer>(typeof(OdDbGeoCoordinateSystemTransformer), cPtr, memoryTransaction is null);
      }
    }
  }

  /// <summary>
  /// Mirrors getSimpleTransformerToLLA, with the same ref pointer handling, null reset and
  /// transaction-dependent ownership of a newly returned transformer.
  /// </summary>
  public Teigha.Core.OdResult getSimpleTransformerFromLLA(ref OdDbGeoCoordinateSystemTransformer pTransformer) {
    global::System.IntPtr cPtr = (pTransformer == null) ? global::System.IntPtr.Zero : OdDbGeoCoordinateSystemTransformer.getCPtr(pTransformer).Handle;
    global::System.IntPtr originalPtr = cPtr;
    try
    {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbGeoData_getSimpleTransformerFromLLA(swigCPtr, ref cPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      if (cPtr == global::System.IntPtr.Zero)
      {
          pTransformer = null;
      }
      if (cPtr != global::System.IntPtr.Zero && cPtr != originalPtr)
      {
          var memoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if (!(memoryTransaction is null))
          {
              memoryTransaction.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbGeoCoordinateSystemTransformer>(typeof(OdDbGeoCoordinateSystemTransformer), cPtr, true));
          }
          pTransformer = Teigha.Core.Helpers.odCreateObjectInternal<OdDbGeoCoordinateSystemTransformer>(typeof(OdDbGeoCoordinateSystemTransformer), cPtr, memoryTransaction is null);
      }
    }
  }

  /// <summary>
  /// Static, and takes a raw pointer instead of this instance's handle, so it can be called before
  /// any wrapper exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbGeoData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These vb_ members forward unchanged to scaleEstimationMethod and the inherited drawableType.
  /// </summary>
  public ScaleEstimationMethod vb_scaleEstimationMethod() { return scaleEstimationMethod(); }
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
  private readonly object locker = new object();
}
}
