/*
 * Wraps a native point cloud entity so managed code can read and change its placement, source
 * file, cropping boundaries and colour display settings. Most methods pass the native pointer held
 * in swigCPtr to a matching TD_DbPINVOKE entry point. They then check SWIGPendingException and
 * rethrow any error the native side recorded, before returning a result converted to a managed
 * type. The flag given at construction decides whether Dispose deletes the native object. The
 * static factories cast and createObject hand ownership to the current MemoryTransaction when one
 * is active, and to the returned wrapper when none is. The vb_ members at the end forward to the
 * same-named methods and return their results unchanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Teigha.TD {

/// <summary>
/// The base class is built from the upcast pointer, and this class keeps the derived pointer for
/// its own calls. Both wrappers refer to the same native entity.
/// </summary>
public class OdDbPointCloudEx : OdDbEntity {
  /// <summary>
  /// Native pointer to the derived entity, passed to every OdDbPointCloudEx_* call. HandleRef keeps
  /// this wrapper reachable while a call is in progress. Dispose sets it to zero, so any call made
  /// afterwards passes a null pointer to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbPointCloudEx(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudEx_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudEx obj) {
    // A null wrapper maps to a zero handle, so passing null to a wrapped call sends a null native
    // pointer instead of throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls don't both reach the native
  /// delete. base.Dispose runs on every path, even when the handle was already zero from an earlier
  /// call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose on the same wrapper skips
          // the native delete.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudEx(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to the native entity.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a transaction is active, two wrappers share the same pointer. The owning one is added to
  /// the transaction, and the caller gets a non-owning one, so the native object's lifetime follows
  /// the transaction rather than the returned wrapper. With no transaction, the caller's wrapper
  /// owns the object.
  /// </summary>
  public static OdDbPointCloudEx cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbPointCloudEx_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPointCloudEx ret = null;
    if (mt != null) {
      mt.AddObject((OdDbPointCloudEx)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudEx), tmpRet, true));
      ret = (OdDbPointCloudEx)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudEx), tmpRet, false);
    }
    else
      ret = (OdDbPointCloudEx)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudEx), tmpRet, true);
    // Errors raised during the native call are stored, not thrown across the boundary, and are
    // rethrown here as managed exceptions. The wrappers above are already created and registered
    // by this point.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped as non-owning, so disposing the returned object never
    // deletes the native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudEx_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the static desc, this asks the native instance for its own runtime class, which may be
  /// a derived class.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudEx_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol extension found by the native query is returned as a non-owning OdRxObject
  /// wrapper.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloudEx_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native entity with the same transaction-dependent ownership split as cast. A
  /// non-owning wrapper is returned while a transaction is active.
  /// </summary>
  public static OdDbPointCloudEx createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpRet = TD_DbPINVOKE.OdDbPointCloudEx_createObject();
    OdDbPointCloudEx ret = null;
    if (mt != null) {
      mt.AddObject((OdDbPointCloudEx)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudEx), tmpRet, true));
      ret = (OdDbPointCloudEx)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudEx), tmpRet, false);
    }
    else
      ret = (OdDbPointCloudEx)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudEx), tmpRet, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId pointCloudDefExId() {
    // The returned id wrapper is built with ownership set, so it releases the native value it
    // holds when disposed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPointCloudEx_pointCloudDefExId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPointCloudDefExId(OdDbObjectId pointCloudDefExId) {
    // The id is passed through OdDbObjectId.getCPtr, so a null argument becomes a zero pointer.
    TD_DbPINVOKE.OdDbPointCloudEx_setPointCloudDefExId(swigCPtr, OdDbObjectId.getCPtr(pointCloudDefExId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId reactorId() {
    // Same pattern as pointCloudDefExId: the wrapper owns the native id value it receives.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPointCloudEx_reactorId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setReactorId(OdDbObjectId pointCloudDefReactorExId) {
    // The parameter name differs from the getter, but the value goes straight to the native
    // reactor id setter.
    TD_DbPINVOKE.OdDbPointCloudEx_setReactorId(swigCPtr, OdDbObjectId.getCPtr(pointCloudDefReactorExId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool locked() {
    // The flag is read from the native entity on every call and is not cached in this wrapper.
    bool ret = TD_DbPINVOKE.OdDbPointCloudEx_locked(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocked(bool bLocked) {
    TD_DbPINVOKE.OdDbPointCloudEx_setLocked(swigCPtr, bLocked);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double scale() {
    // Scale and rotation are plain doubles passed through with no range check on the managed side.
    double ret = TD_DbPINVOKE.OdDbPointCloudEx_scale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setScale(double scale) {
    // Any validation of the new scale happens natively. A rejected value can only surface as a
    // pending exception, because this method returns nothing.
    TD_DbPINVOKE.OdDbPointCloudEx_setScale(swigCPtr, scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double rotation() {
    double ret = TD_DbPINVOKE.OdDbPointCloudEx_rotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotation(double newRotation) {
    TD_DbPINVOKE.OdDbPointCloudEx_setRotation(swigCPtr, newRotation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d location() {
    // The location is returned as a new owning OdGePoint3d wrapper. Changing it does not move the
    // entity; use setLocation for that.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbPointCloudEx_location(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLocation(Teigha.Core.OdGePoint3d newLocation) {
    TD_DbPINVOKE.OdDbPointCloudEx_setLocation(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(newLocation));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Output parameter: the native side fills the extents object supplied by the caller, so the
  /// caller must create it first.
  /// </summary>
  public void getNativeCloudExtent(Teigha.Core.OdGeExtents3d extents) {
    TD_DbPINVOKE.OdDbPointCloudEx_getNativeCloudExtent(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The incoming string is copied to a UTF-16 CoTaskMem buffer and its address is passed by
  /// reference. A null string gives a zero pointer. The native call may replace that address with
  /// one pointing at the result text.
  /// </summary>
  public bool getActiveFileName(ref string /*OdString*/ fileName) {
    IntPtr ptrfileName = Marshal.StringToCoTaskMemUni(fileName);
    IntPtr ptrfileNameOrigin = ptrfileName;
    try {
      bool ret = TD_DbPINVOKE.OdDbPointCloudEx_getActiveFileName(swigCPtr, ref ptrfileName);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally  {
      // Pointer identity is compared, not text. If the native side leaves the address unchanged,
      // fileName keeps its original value. If it swaps the address, fileName is rebuilt from the
      // new pointer.
      if (ptrfileName != ptrfileNameOrigin)
        fileName = Marshal.PtrToStringUni(ptrfileName);
      // Only the buffer allocated above is freed. FreeCoTaskMem ignores a zero pointer, so a null
      // input is handled.
      Marshal.FreeCoTaskMem(ptrfileNameOrigin);
    }
  }

  public bool setActiveFileName(string strActiveFileName) {
    // The string is passed directly, and the bool result is returned as is. A false result does
    // not throw.
    bool ret = TD_DbPINVOKE.OdDbPointCloudEx_setActiveFileName(swigCPtr, strActiveFileName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string /*OdString*/ getPointCloudName() {
    string ret = TD_DbPINVOKE.OdDbPointCloudEx_getPointCloudName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setPointCloudName(string /*OdString*/ name) {
    // The native int status is cast to OdResult, so failures come back as result codes rather than
    // exceptions.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setPointCloudName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdDbPointCloudCropping getConstPointCloudCropping(int index) {
    // No range check is made on the index on the managed side.
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloudEx_getConstPointCloudCropping__SWIG_0(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the wrapper is non-owning, so disposing it does not
    // delete the native cropping boundary.
    OdDbPointCloudCropping ret = (cPtr == IntPtr.Zero) ? null : new OdDbPointCloudCropping(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addCroppingBoundary(OdDbPointCloudCropping boundary) {
    // The boundary is passed by its native pointer. A null argument sends a zero pointer.
    TD_DbPINVOKE.OdDbPointCloudEx_addCroppingBoundary(swigCPtr, OdDbPointCloudCropping.getCPtr(boundary));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdResult clearCropping() {
    // Returns the native status as OdResult. Check it rather than relying on an exception.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_clearCropping(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult removeLastCropping() {
    // Like clearCropping, this reports success or failure only through the returned OdResult.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_removeLastCropping(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public uint getCroppingCount() {
    // Returned as uint, while getConstPointCloudCropping takes an int index, so callers must cast
    // when looping over boundaries.
    uint ret = TD_DbPINVOKE.OdDbPointCloudEx_getCroppingCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool getCroppingInvert() {
    bool ret = TD_DbPINVOKE.OdDbPointCloudEx_getCroppingInvert(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setCroppingInvert(bool bInvert) {
    // The invert flag is set natively, and the status code comes back as OdResult.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setCroppingInvert(swigCPtr, bInvert);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setInCreatingCroppingMode(bool bCreating) {
    // Switches the native creating-cropping mode and returns its status code.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setInCreatingCroppingMode(swigCPtr, bCreating);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public bool showCropping() {
    // Read from the native entity on each call.
    bool ret = TD_DbPINVOKE.OdDbPointCloudEx_showCropping(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setShowCropping(bool bShowCropping) {
    // Returns OdResult, unlike the void setters such as setLocked.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setShowCropping(swigCPtr, bShowCropping);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public StylizationType stylizationType() {
    // The native int is cast straight to the enum. A value with no matching member still converts
    // without error, so callers should not assume a named value.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_stylizationType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (StylizationType)ret;
  }

  public Teigha.Core.OdResult setStylizationType(StylizationType type) {
    // The enum's underlying int is sent as is. Valid members start at 1, so
    // default(StylizationType), which is 0, is not one of them.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setStylizationType(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public string getCurrentColorScheme() {
    // The scheme is identified by a string, which is returned exactly as the native side gives it.
    string ret = TD_DbPINVOKE.OdDbPointCloudEx_getCurrentColorScheme(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setCurrentColorScheme(string guid) {
    // The guid string is passed unchanged. Any format check is left to the native side, and a
    // failure comes back in the OdResult.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setCurrentColorScheme(swigCPtr, guid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public string getColorSchemeForStylization(StylizationType type) {
    // Looks up the scheme tied to one stylization type, separate from the current scheme above.
    string ret = TD_DbPINVOKE.OdDbPointCloudEx_getColorSchemeForStylization(swigCPtr, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setColorSchemeForStylization(string guid, StylizationType type) {
    // Argument order here is guid then type, while the native call takes the type as an int.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setColorSchemeForStylization(swigCPtr, guid, (int)type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public bool showIntensityAsGradient() {
    // Read from the native entity on every call, like the other display flags.
    bool ret = TD_DbPINVOKE.OdDbPointCloudEx_showIntensityAsGradient(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShowIntensityAsGradient(bool bShowAsGradient) {
    TD_DbPINVOKE.OdDbPointCloudEx_setShowIntensityAsGradient(swigCPtr, bShowAsGradient);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int minIntensity() {
    // Intensity limits are ints, while the elevation limits below are doubles.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_minIntensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int maxIntensity() {
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_maxIntensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setMinMaxIntensity(int min, int max) {
    // Both limits are set in one call and returned as one status code. No check that min is at
    // most max is done here.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setMinMaxIntensity(swigCPtr, min, max);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public DisplayOptionOutOfRange intensityOutOfRangeBehavior() {
    // The native int is cast to DisplayOptionOutOfRange, whose members run from 0 to 2.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_intensityOutOfRangeBehavior(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (DisplayOptionOutOfRange)ret;
  }

  public void setIntensityOutOfRangeBehavior(DisplayOptionOutOfRange displayOption) {
    // The enum is sent as its int value with no managed check.
    TD_DbPINVOKE.OdDbPointCloudEx_setIntensityOutOfRangeBehavior(swigCPtr, (int)displayOption);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool showElevationAsGradient() {
    // Kept separate from the intensity gradient flag, so each can be switched independently.
    bool ret = TD_DbPINVOKE.OdDbPointCloudEx_showElevationAsGradient(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShowElevationAsGradient(bool bShowAsGradient) {
    // Returns nothing, so a native failure only shows as a pending exception.
    TD_DbPINVOKE.OdDbPointCloudEx_setShowElevationAsGradient(swigCPtr, bShowAsGradient);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double minElevation() {
    // Elevation limits are doubles, unlike the int intensity limits.
    double ret = TD_DbPINVOKE.OdDbPointCloudEx_minElevation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double maxElevation() {
    double ret = TD_DbPINVOKE.OdDbPointCloudEx_maxElevation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setMinMaxElevation(double min, double max) {
    // As with setMinMaxIntensity, the pair is sent together with no ordering check in managed
    // code.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_setMinMaxElevation(swigCPtr, min, max);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public bool elevationApplyToFixedRange() {
    // Read from the native entity each time.
    bool ret = TD_DbPINVOKE.OdDbPointCloudEx_elevationApplyToFixedRange(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setElevationApplyToFixedRange(bool bFixedRange) {
    // The bool is passed straight to the native setter.
    TD_DbPINVOKE.OdDbPointCloudEx_setElevationApplyToFixedRange(swigCPtr, bFixedRange);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public DisplayOptionOutOfRange elevationOutOfRangeBehavior() {
    // Shares DisplayOptionOutOfRange with the intensity settings but is stored separately
    // natively.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_elevationOutOfRangeBehavior(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (DisplayOptionOutOfRange)ret;
  }

  public void setElevationOutOfRangeBehavior(DisplayOptionOutOfRange displayOption) {
    // Cast to int for the native call.
    TD_DbPINVOKE.OdDbPointCloudEx_setElevationOutOfRangeBehavior(swigCPtr, (int)displayOption);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared virtual rather than override. The matrix is passed by its native pointer, and the
  /// status comes back as OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xform) {
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xform));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    // The draw context is passed by its native pointer, and the native bool result is returned
    // unchanged.
    bool ret = TD_DbPINVOKE.OdDbPointCloudEx_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    // Forwards the viewport draw context to the native entity.
    TD_DbPINVOKE.OdDbPointCloudEx_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Fills the caller's extents object and reports success as OdResult. By contrast,
  /// getNativeCloudExtent returns nothing.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reads the entity's fields from the DWG filer natively and returns the status.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Writes the fields to the DWG filer. Any error can only appear as a pending exception.
    TD_DbPINVOKE.OdDbPointCloudEx_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // DXF counterpart of dwgInFields, returning the native status.
    int ret = TD_DbPINVOKE.OdDbPointCloudEx_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    // DXF counterpart of dwgOutFields.
    TD_DbPINVOKE.OdDbPointCloudEx_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subClose() {
    // Forwards the close notification to the native entity.
    TD_DbPINVOKE.OdDbPointCloudEx_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can read the native class name without a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPointCloudEx_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Explicit values 0 to 2 are what the int casts in the intensity and elevation methods depend
  /// on.
  /// </summary>
  public enum DisplayOptionOutOfRange {
    kUseMinMaxColors = 0,
    kUseRGBScanColors = 1,
    kHidePoints = 2
  }

  /// <summary>
  /// Numbering starts at 1, so 0 is not a named stylization.
  /// </summary>
  public enum StylizationType {
    kTrueColor = 1,
    kSingleColor = 2,
    kNormalRamp = 3,
    kHeightRamp = 4,
    kIntensityRamp = 5,
    kClassificationRamp = 6
  }

  /// <summary>
  /// This and the other vb_ members call the method of the same name without the prefix. Several of
  /// those methods are inherited from the base entity class.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  /// <summary>
  /// Returns visibility() unchanged.
  /// </summary>
  public Visibility vb_visibility() {
    return visibility();
  }

  /// <summary>
  /// Same result and cast behaviour as stylizationType.
  /// </summary>
  public StylizationType vb_stylizationType() {
    return stylizationType();
  }

  /// <summary>
  /// Returns rotation() unchanged.
  /// </summary>
  public double vb_rotation() {
    return rotation();
  }

  /// <summary>
  /// Returns the same owning point wrapper that location() creates.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_location() {
    return location();
  }

  /// <summary>
  /// Forwards to material().
  /// </summary>
  public string /*OdString*/ vb_material() {
    return material();
  }

  /// <summary>
  /// Virtual, so a subclass may change what it returns.
  /// </summary>
  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  /// <summary>
  /// Forwards to linetype().
  /// </summary>
  public string /*OdString*/ vb_linetype() {
    return linetype();
  }

  /// <summary>
  /// Forwards to lineWeight().
  /// </summary>
  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  /// <summary>
  /// Virtual, like vb_collisionType, and returns drawableType() unchanged.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
