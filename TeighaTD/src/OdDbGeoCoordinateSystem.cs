/*
 * Wraps a native geographic coordinate system object in a managed class, and forwards every call
 * to TD_DbPINVOKE with the stored native pointer. The factory methods (cast, createObject, create)
 * wrap the pointers they get back. When a MemoryTransaction is current, they hand an owning
 * wrapper to the transaction and give the caller a non-owning one, so the transaction controls
 * when the native object is released. Query methods turn the native int into an OdResult status
 * and deliver values through out or ref parameters, or by filling objects the caller supplies.
 * After each native call, any exception recorded by the native layer is rethrown as a managed
 * exception.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbGeoCoordinateSystem : Teigha.Core.OdRxObject {
  /// <summary>
  /// Native pointer to this object. Every instance method passes it as the first argument, and
  /// Dispose resets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer for its own OdRxObject view, while this class keeps the
  /// raw one. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]public OdDbGeoCoordinateSystem(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoCoordinateSystem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]public static HandleRef getCPtr(OdDbGeoCoordinateSystem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private object locker = new object();

  /// <summary>
  /// Only the first call with a nonzero handle does real work; later calls find the zero handle and
  /// go straight to base.Dispose. The native delete happens only when this wrapper owns the memory.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so the object is never deleted twice through
          // this wrapper.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGeoCoordinateSystem(swigCPtr);
        }
        // The handle is reset whether or not this wrapper owned the object, so a disposed wrapper
        // passes a null pointer from then on.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this class and wraps the pointer it returns. With a current
  /// transaction, two wrappers share that pointer: an owning one kept by the transaction and a
  /// non-owning one returned to the caller. Without a transaction, the caller gets the owning
  /// wrapper and its disposal frees the object.
  /// </summary>
  public static OdDbGeoCoordinateSystem cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbGeoCoordinateSystem res = null;
    if (mt != null) {
       mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoCoordinateSystem), tmp_wrap, true) as OdDbGeoCoordinateSystem);
       res = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoCoordinateSystem), tmp_wrap, false) as OdDbGeoCoordinateSystem;
    } else {
       res = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoCoordinateSystem), tmp_wrap, true) as OdDbGeoCoordinateSystem;
    }
    // This check runs after wrapping, so if it throws, any wrapper already added to the
    // transaction stays registered there.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res;
  }

  /// <summary>
  /// Returns the class descriptor for this type as a non-owning wrapper, so disposing it does not
  /// delete the native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoCoordinateSystem_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the runtime class of the native instance, which can differ from desc() when the native
  /// object is of a derived class.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoCoordinateSystem_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol extension registered for protocolClass on this object. The result is
  /// wrapped as non-owning.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbGeoCoordinateSystem_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and applies the same transaction ownership split as cast.
  /// </summary>
  public static OdDbGeoCoordinateSystem createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_createObject();
    OdDbGeoCoordinateSystem res = null;
    if (mt != null) {
       mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoCoordinateSystem), tmp_wrap, true) as OdDbGeoCoordinateSystem);
       res = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoCoordinateSystem), tmp_wrap, false) as OdDbGeoCoordinateSystem;
    } else {
       res = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoCoordinateSystem), tmp_wrap, true) as OdDbGeoCoordinateSystem;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res;
  }

  /// <summary>
  /// Values match the native codes and are not contiguous: they run from 0 to 70, then 1281 to
  /// 1287. Code must not use them as array indices or assume a dense range. getProjectionCode
  /// reports one of these.
  /// </summary>
  public enum ProjectionCode {
    kProjectionCodeUnknown = 0,
    kProjectionCodeAlber = 4,
    kProjectionCodeAzede = 59,
    kProjectionCodeAzmea = 11,
    kProjectionCodeAzmed = 7,
    kProjectionCodeBipolar = 31,
    kProjectionCodeBonne = 24,
    kProjectionCodeCassini = 22,
    kProjectionCodeEckert4 = 25,
    kProjectionCodeEckert6 = 26,
    kProjectionCodeEdcnc = 12,
    kProjectionCodeEdcyl = 20,
    kProjectionCodeGaussK = 46,
    kProjectionCodeGnomonic = 19,
    kProjectionCodeGoode = 28,
    kProjectionCodeHom1uv = 1281,
    kProjectionCodeHom1xy = 1282,
    kProjectionCodeHom2uv = 1283,
    kProjectionCodeHom2xy = 1284,
    kProjectionCodeKrovak = 47,
    kProjectionCodeKrvk95 = 51,
    kProjectionCodeLL = 1,
    kProjectionCodeLm1sp = 36,
    kProjectionCodeLm2sp = 37,
    kProjectionCodeLmblg = 38,
    kProjectionCodeLmtan = 8,
    kProjectionCodeMiller = 13,
    kProjectionCodeMndotl = 41,
    kProjectionCodeMndott = 42,
    kProjectionCodeModpc = 10,
    kProjectionCodeMollweid = 27,
    kProjectionCodeMrcat = 6,
    kProjectionCodeMrcatK = 49,
    kProjectionCodeMstero = 15,
    kProjectionCodeNeacyl = 29,
    kProjectionCodeNerth = 55,
    kProjectionCodeNzealand = 16,
    kProjectionCodeOblqM = 5,
    kProjectionCodeObqcyl = 56,
    kProjectionCodeOrtho = 18,
    kProjectionCodeOstn02 = 60,
    kProjectionCodeOstn97 = 58,
    kProjectionCodeOstro = 34,
    kProjectionCodePlycn = 9,
    kProjectionCodePstro = 33,
    kProjectionCodePstrosl = 53,
    kProjectionCodeRskew = 1285,
    kProjectionCodeRskewc = 1286,
    kProjectionCodeRskewo = 1287,
    kProjectionCodeRobinson = 23,
    kProjectionCodeSinus = 17,
    kProjectionCodeSotrm = 43,
    kProjectionCodeSstro = 35,
    kProjectionCodeSwiss = 32,
    kProjectionCodeSys34 = 57,
    kProjectionCodeSys34_99 = 61,
    kProjectionCodeTeacyl = 30,
    kProjectionCodeTm = 3,
    kProjectionCodeTrmeraf = 54,
    kProjectionCodeTrmrkrg = 62,
    kProjectionCodeTrmrs = 45,
    kProjectionCodeVdgrntn = 21,
    kProjectionCodeWccsl = 39,
    kProjectionCodeWccst = 40,
    kProjectionCodeUtm = 44,
    kProjectionCodeWinkl = 63,
    kProjectionCodeNrthsrt = 64,
    kProjectionCodeLmbrtaf = 65,
    kProjectionCodeSys34_01 = 66,
    kProjectionCodeEdcylE = 67,
    kProjectionCodePlateCarree = 68,
    kProjectionCodePvMercator = 69,
    kProjectionCodeLmMich = 70,
  }

  /// <summary>
  /// getType reports one of these.
  /// </summary>
  public enum Type {
    kTypeUnknown = 0,
    kTypeArbitrary = 1,
    kTypeGeographic = 2,
    kTypeProjected = 3,
  }

  /// <summary>
  /// getUnit(out Unit) reports one of these. Numbering runs from 0 to 53 and then restarts at 1001,
  /// so range checks must allow for the gap.
  /// </summary>
  public enum Unit {
    kUnitUnknown = 0,
    kUnitMeter = 1,
    kUnitFoot = 2,
    kUnitInch = 3,
    kUnitIFoot = 4,
    kUnitClarkeFoot = 5,
    kUnitIInch = 6,
    kUnitCentimeter = 7,
    kUnitKilometer = 8,
    kUnitYard = 9,
    kUnitSearsYard = 10,
    kUnitMile = 11,
    kUnitIYard = 12,
    kUnitIMile = 13,
    kUnitKnot = 14,
    kUnitNautM = 15,
    kUnitLat66 = 16,
    kUnitLat83 = 17,
    kUnitDecimeter = 18,
    kUnitMillimeter = 19,
    kUnitDekameter = 20,
    kUnitHectometer = 21,
    kUnitGermanMeter = 22,
    kUnitCaGrid = 23,
    kUnitClarkeChain = 24,
    kUnitGunterChain = 25,
    kUnitBenoitChain = 26,
    kUnitSearsChain = 27,
    kUnitClarkeLink = 28,
    kUnitGunterLink = 29,
    kUnitBenoitLink = 30,
    kUnitSearsLink = 31,
    kUnitRod = 32,
    kUnitPerch = 33,
    kUnitPole = 34,
    kUnitFurlong = 35,
    kUnitRood = 36,
    kUnitCapeFoot = 37,
    kUnitBrealey = 38,
    kUnitSearsFoot = 39,
    kUnitGoldCoastFoot = 40,
    kUnitMicroInch = 41,
    kUnitIndianYard = 42,
    kUnitIndianFoot = 43,
    kUnitIndianFt37 = 44,
    kUnitIndianFt62 = 45,
    kUnitIndianFt75 = 46,
    kUnitIndianYd37 = 47,
    kUnitDecameter = 48,
    kUnitInternationalChain = 49,
    kUnitInternationalLink = 50,
    kUnitBrFootTrunc = 51,
    kUnitBrChainTrunc = 52,
    kUnitBrLinkTrunc = 53,
    kUnitDegree = 1001,
    kUnitGrad = 1002,
    kUnitGrade = 1003,
    kUnitMapInfo = 1004,
    kUnitMil = 1005,
    kUnitMinute = 1006,
    kUnitRadian = 1007,
    kUnitSecond = 1008,
    kUnitDecisec = 1009,
    kUnitCentisec = 1010,
    kUnitMillisec = 1011,
  }

  /// <summary>
  /// The caller's string is copied into a Unicode CoTaskMem buffer, and its pointer is passed by
  /// ref. If native code replaces that pointer, the new text is read back into coordSysId. If it
  /// leaves the pointer unchanged, the caller's string stays as it was, so an empty input stays
  /// empty.
  /// </summary>
  public virtual Teigha.Core.OdResult getId(ref string coordSysId) {
    IntPtr coordSysId_cse_bptr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(coordSysId);
    IntPtr coordSysId_cse_ptr = coordSysId_cse_bptr;
    int tmp_wrap;
    try {
    tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getId(swigCPtr, ref coordSysId_cse_ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally { if(coordSysId_cse_ptr != coordSysId_cse_bptr) { coordSysId = System.Runtime.InteropServices.Marshal.PtrToStringUni(coordSysId_cse_ptr); } System.Runtime.InteropServices.Marshal.FreeCoTaskMem(coordSysId_cse_bptr); }
    return (Teigha.Core.OdResult)tmp_wrap;
  }

  /// <summary>
  /// The EPSG number is written by native code into epsgCode. The returned status shows whether
  /// that succeeded.
  /// </summary>
  public virtual Teigha.Core.OdResult getEpsgCode(out int epsgCode) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getEpsgCode(swigCPtr, out epsgCode);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Native code writes the coordinate system kind directly into the enum out parameter.
  /// </summary>
  public virtual Teigha.Core.OdResult getType(out OdDbGeoCoordinateSystem.Type type) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getType(swigCPtr, out type);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Uses the same buffer, read-back and free pattern as getId, applied to the description text.
  /// </summary>
  public virtual Teigha.Core.OdResult getDescription(ref string coordSysDesc) {
    IntPtr coordSysDesc_cse_bptr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(coordSysDesc);
    IntPtr coordSysDesc_cse_ptr = coordSysDesc_cse_bptr;
    int tmp_wrap;
    try {
    tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getDescription(swigCPtr, ref coordSysDesc_cse_ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally { if(coordSysDesc_cse_ptr != coordSysDesc_cse_bptr) { coordSysDesc = System.Runtime.InteropServices.Marshal.PtrToStringUni(coordSysDesc_cse_ptr); } System.Runtime.InteropServices.Marshal.FreeCoTaskMem(coordSysDesc_cse_bptr); }
    return (Teigha.Core.OdResult)tmp_wrap;
  }

  /// <summary>
  /// Uses the same string marshalling as getId. The caller's value is replaced only if native code
  /// supplies a new pointer.
  /// </summary>
  public virtual Teigha.Core.OdResult getSource(ref string sSource) {
    IntPtr sSource_cse_bptr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(sSource);
    IntPtr sSource_cse_ptr = sSource_cse_bptr;
    int tmp_wrap;
    try {
    tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getSource(swigCPtr, ref sSource_cse_ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally { if(sSource_cse_ptr != sSource_cse_bptr) { sSource = System.Runtime.InteropServices.Marshal.PtrToStringUni(sSource_cse_ptr); } System.Runtime.InteropServices.Marshal.FreeCoTaskMem(sSource_cse_bptr); }
    return (Teigha.Core.OdResult)tmp_wrap;
  }

  /// <summary>
  /// The three getUnit overloads reach three different native entry points based on parameter type.
  /// This one reports the unit as a Teigha.Core.UnitsValue.
  /// </summary>
  public virtual Teigha.Core.OdResult getUnit(out Teigha.Core.UnitsValue unit) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getUnit__SWIG_0(swigCPtr, out unit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Reports the unit as this class's own Unit enum.
  /// </summary>
  public virtual Teigha.Core.OdResult getUnit(out OdDbGeoCoordinateSystem.Unit unit) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getUnit__SWIG_1(swigCPtr, out unit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Reports the unit as text, using the same string marshalling as getId.
  /// </summary>
  public virtual Teigha.Core.OdResult getUnit(ref string sUnit) {
    IntPtr sUnit_cse_bptr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(sUnit);
    IntPtr sUnit_cse_ptr = sUnit_cse_bptr;
    int tmp_wrap;
    try {
    tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getUnit__SWIG_2(swigCPtr, ref sUnit_cse_ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally { if(sUnit_cse_ptr != sUnit_cse_bptr) { sUnit = System.Runtime.InteropServices.Marshal.PtrToStringUni(sUnit_cse_ptr); } System.Runtime.InteropServices.Marshal.FreeCoTaskMem(sUnit_cse_bptr); }
    return (Teigha.Core.OdResult)tmp_wrap;
  }

  /// <summary>
  /// The scale factor is written by native code into unitScale.
  /// </summary>
  public virtual Teigha.Core.OdResult getUnitScale(out double unitScale) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getUnitScale(swigCPtr, out unitScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// prjCode receives a ProjectionCode value. The status result tells whether it is meaningful.
  /// </summary>
  public virtual Teigha.Core.OdResult getProjectionCode(out OdDbGeoCoordinateSystem.ProjectionCode prjCode) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getProjectionCode(swigCPtr, out prjCode);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Native code fills the caller's prjParams array in place. includeSpecialParams is passed
  /// through unchanged to decide which parameters are included.
  /// </summary>
  public virtual Teigha.Core.OdResult getProjectionParameters(OdDbGeoProjectionParameterArray prjParams, bool includeSpecialParams) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getProjectionParameters(swigCPtr, OdDbGeoProjectionParameterArray.getCPtr(prjParams), includeSpecialParams);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Fills the caller's OdDbGeoDatum in place. A null argument reaches native code as a zero
  /// pointer.
  /// </summary>
  public virtual Teigha.Core.OdResult getDatum(OdDbGeoDatum datum) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getDatum(swigCPtr, OdDbGeoDatum.getCPtr(datum));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Fills the caller's OdDbGeoEllipsoid in place, in the same way as getDatum.
  /// </summary>
  public virtual Teigha.Core.OdResult getEllipsoid(OdDbGeoEllipsoid ellipsoid) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getEllipsoid(swigCPtr, OdDbGeoEllipsoid.getCPtr(ellipsoid));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Only the raw IntPtr is passed here, not a HandleRef, so nothing ties offsetVec's lifetime to
  /// the call.
  /// </summary>
  public virtual Teigha.Core.OdResult getOffset(Teigha.Core.OdGeVector2d offsetVec) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getOffset(swigCPtr, Teigha.Core.OdGeVector2d.getCPtr(offsetVec).Handle);
    // Keeps offsetVec reachable until the native call has returned. Otherwise the garbage
    // collector could finalize it and free the native vector while native code is still writing to
    // it.
    GC.KeepAlive(offsetVec);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Native code writes the cartesian extents into the caller's exts object.
  /// </summary>
  public virtual Teigha.Core.OdResult getCartesianExtents(Teigha.Core.OdGeExtents2d exts) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getCartesianExtents(swigCPtr, Teigha.Core.OdGeExtents2d.getCPtr(exts));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Same as getCartesianExtents, but fills exts with the geodetic extents.
  /// </summary>
  public virtual Teigha.Core.OdResult getGeodeticExtents(Teigha.Core.OdGeExtents2d exts) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getGeodeticExtents(swigCPtr, Teigha.Core.OdGeExtents2d.getCPtr(exts));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returns the XML text through strXml, using the same buffer handling as getId.
  /// </summary>
  public virtual Teigha.Core.OdResult getXmlRepresentation(ref string strXml) {
    IntPtr strXml_cse_bptr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(strXml);
    IntPtr strXml_cse_ptr = strXml_cse_bptr;
    int tmp_wrap;
    try {
    tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getXmlRepresentation(swigCPtr, ref strXml_cse_ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally { if(strXml_cse_ptr != strXml_cse_bptr) { strXml = System.Runtime.InteropServices.Marshal.PtrToStringUni(strXml_cse_ptr); } System.Runtime.InteropServices.Marshal.FreeCoTaskMem(strXml_cse_bptr); }
    return (Teigha.Core.OdResult)tmp_wrap;
  }

  /// <summary>
  /// Returns the WKT text through strWkt, using the same buffer handling as getId.
  /// </summary>
  public virtual Teigha.Core.OdResult getWktRepresentation(ref string strWkt) {
    IntPtr strWkt_cse_bptr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(strWkt);
    IntPtr strWkt_cse_ptr = strWkt_cse_bptr;
    int tmp_wrap;
    try {
    tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getWktRepresentation(swigCPtr, ref strWkt_cse_ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally { if(strWkt_cse_ptr != strWkt_cse_bptr) { strWkt = System.Runtime.InteropServices.Marshal.PtrToStringUni(strWkt_cse_ptr); } System.Runtime.InteropServices.Marshal.FreeCoTaskMem(strWkt_cse_bptr); }
    return (Teigha.Core.OdResult)tmp_wrap;
  }

  /// <summary>
  /// pCoordSys is both input and output. Its current native pointer, or zero if it is null, is
  /// passed by ref, and native code may replace it. The string argument is passed unchanged as the
  /// identifier or full definition.
  /// </summary>
  public static Teigha.Core.OdResult create(string coordSysIdOrFullDef, ref OdDbGeoCoordinateSystem pCoordSys) {
    IntPtr pCoordSys_cse_in = (pCoordSys==null) ? IntPtr.Zero : OdDbGeoCoordinateSystem.getCPtr(pCoordSys).Handle;
    IntPtr pCoordSys_cse = pCoordSys_cse_in;
    try {
    int tmp_wrap = TD_DbPINVOKE.OdDbGeoCoordinateSystem_create(coordSysIdOrFullDef, ref pCoordSys_cse);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)tmp_wrap;
    } finally { 
       // A zero pointer after the call clears the caller's reference, even if it held a wrapper
       // before the call.
       if (pCoordSys_cse == IntPtr.Zero) {
                  pCoordSys = null;
       }
    // A new wrapper is built only for a fresh nonzero pointer. If native code returns the same
    // pointer it received, the caller's wrapper is left unchanged.
    if ( pCoordSys_cse != IntPtr.Zero && pCoordSys_cse != pCoordSys_cse_in) {
             Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	     if (mt != null) mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbGeoCoordinateSystem>(typeof(OdDbGeoCoordinateSystem), pCoordSys_cse, true) as OdDbGeoCoordinateSystem);
	     // Ownership depends on the transaction. With one (mt not null), the transaction holds the
	     // owning wrapper and the caller gets a non-owning one (false). Without one, the caller's
	     // wrapper owns the object (true).
	     pCoordSys = Teigha.Core.Helpers.odCreateObjectInternal<OdDbGeoCoordinateSystem>(typeof(OdDbGeoCoordinateSystem), pCoordSys_cse, mt == null);
    }
    }
  }

  /// <summary>
  /// Builds every coordinate system that applies at geoPt and returns them through arrCoordSys.
  /// </summary>
  public static Teigha.Core.OdResult createAll(Teigha.Core.OdGePoint3d geoPt, out OdDbGeoCoordinateSystemPtrArray arrCoordSys) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_createAll__SWIG_0(Teigha.Core.OdGePoint3d.getCPtr(geoPt), out arrCoordSys);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Builds every coordinate system in pCategory and returns them through arrCoordSys.
  /// </summary>
  public static Teigha.Core.OdResult createAll(out OdDbGeoCoordinateSystemPtrArray arrCoordSys, OdDbGeoCoordinateSystemCategory pCategory) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_createAll__SWIG_1(out arrCoordSys, OdDbGeoCoordinateSystemCategory.getCPtr(pCategory));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Builds every available coordinate system, with no point or category filter.
  /// </summary>
  public static Teigha.Core.OdResult createAll(out OdDbGeoCoordinateSystemPtrArray arrCoordSys) {
    int ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_createAll__SWIG_2(out arrCoordSys);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Asks native code for the actual class name behind a raw pointer. Derived wrappers can call it
  /// because it is protected static.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbGeoCoordinateSystem_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
