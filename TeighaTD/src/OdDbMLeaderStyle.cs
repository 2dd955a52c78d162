/*
 * Exposes a native multileader style object to .NET by holding a handle to it and forwarding every
 * member, with converted arguments, to a matching TD_DbPINVOKE entry point. Enum values cross the
 * boundary as int, object arguments as handles taken from each type's getCPtr, and strings and
 * numbers are passed as they are. After each native call the pending-exception slot of
 * TD_DbPINVOKE is checked, and any stored exception is thrown from that same call. The factory
 * methods and defaultMText consult the current memory transaction to decide which wrapper gets the
 * flag set to true. Dispose releases the native object, and the nested enums fix the numeric
 * values that the int conversions rely on.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Derives from OdDbObject. The base receives an upcast pointer, while this class keeps the
/// original pointer for its own entry points.
/// </summary>
public class OdDbMLeaderStyle : OdDbObject {
  /// <summary>
  /// Handle to the native style used by every instance call. It is replaced by a zero handle in
  /// Dispose, and getCPtr hands it to other wrappers that pass this style to native code.
  /// </summary>
  private HandleRef swigCPtr;
  
  private object locker = new object();

  /// <summary>
  /// cPtr is converted by OdDbMLeaderStyle_SWIGUpcast for the OdDbObject base, and the unconverted
  /// pointer is kept here. cMemoryOwn goes to the base constructor; Dispose below deletes the
  /// native object only while swigCMemOwn is true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMLeaderStyle(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbMLeaderStyle_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the length of each native call that receives the
    // handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so that null can be handled: a null reference yields a HandleRef around IntPtr.Zero,
  /// which is what native code receives when a caller passes null for an OdDbMLeaderStyle argument.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMLeaderStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The whole body runs under a lock on this instance, so two threads disposing at once cannot
  /// both see a live handle and both delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the native object was already released, so the native delete is
      // skipped and only the base disposal below runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a later entry into this block cannot
          // delete the same native object a second time.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMLeaderStyle(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so any later instance
        // call passes a zero handle rather than the old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs on every call, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to view pObj as a multileader style and wraps the returned pointer; a null
  /// pObj reaches native code as a zero handle through OdRxObject.getCPtr.
  /// </summary>
  public static new OdDbMLeaderStyle cast(OdRxObject pObj) {
    // The transaction is read before the native call; its presence alone selects which of the two
    // wrapping paths below is taken.
    Teigha.Core.MemoryTransaction transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbMLeaderStyle_cast(OdRxObject.getCPtr(pObj));
    OdDbMLeaderStyle ret = null;
    // With an active transaction two wrappers are built over the same pointer: the one added to
    // the transaction gets the flag true and the returned one gets false, so the caller's object
    // carries no ownership flag.
    if (transaction != null) {
      transaction.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderStyle), temp, true));
      ret = (OdDbMLeaderStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderStyle), temp, false);
    }
    else {
      // With no transaction there is a single wrapper, created with the flag true and handed
      // straight to the caller.
      ret = (OdDbMLeaderStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderStyle), temp, true);
    }
    // This check comes after the wrappers are built, so when native code stored an exception the
    // wrappers already exist and, with a transaction, one is already registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

  /// <summary>
  /// Static: returns the class descriptor without needing an instance. The result is wrapped with
  /// the flag false, as in isA and queryX.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMLeaderStyle_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, asks the native instance behind swigCPtr for its class, so the answer comes from
  /// the object itself and not from the static type of the reference.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbMLeaderStyle_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension object for protocolClass on this instance; a null protocolClass
  /// is sent as a zero handle.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbMLeaderStyle_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native style object and wraps it under the same transaction rule as cast: with a
  /// transaction the returned wrapper has the flag false, without one it has the flag true.
  /// </summary>
  public static new OdDbMLeaderStyle createObject() {
    Teigha.Core.MemoryTransaction transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbMLeaderStyle_createObject();
    OdDbMLeaderStyle ret = null;
    if (transaction != null) {
      transaction.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderStyle), temp, true));
      ret = (OdDbMLeaderStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderStyle), temp, false);
    }
    else {
      ret = (OdDbMLeaderStyle)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMLeaderStyle), temp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pDb is sent as a zero handle through OdDbDatabase.getCPtr. As in every member, the
  /// pending-exception check right after the call turns a native failure into an exception thrown
  /// from this method.
  /// </summary>
  public void setDatabaseDefaults(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Among the property accessors only getName, setName, description, setDescription, bitFlags,
  /// setBitFlags, scale and annotative are virtual, so only these can be overridden by a derived
  /// wrapper.
  /// </summary>
  public virtual string getName() {
    string ret = TD_DbPINVOKE.OdDbMLeaderStyle_getName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string name) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string description() {
    string ret = TD_DbPINVOKE.OdDbMLeaderStyle_description(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDescription(string description) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setDescription(swigCPtr, description);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The flags travel as an unsigned 32-bit value; no names for individual bits are defined in this
  /// class.
  /// </summary>
  public virtual uint bitFlags() {
    uint ret = TD_DbPINVOKE.OdDbMLeaderStyle_bitFlags(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBitFlags(uint flags) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setBitFlags(swigCPtr, flags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its int value; ContentType numbers its members 0 through 3 in declaration
  /// order, so kMTextContent is sent as 2.
  /// </summary>
  public void setContentType(OdDbMLeaderStyle.ContentType contentType) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setContentType(swigCPtr, (int)contentType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The int from native code is cast back without a range check, so a value such as 7 still yields
  /// a ContentType, one that names none of the four members.
  /// </summary>
  public OdDbMLeaderStyle.ContentType contentType() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_contentType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.ContentType)ret;
  }

  /// <summary>
  /// Sends DrawMLeaderOrderType as 0 for kDrawContentFirst or 1 for kDrawLeaderFirst; this setting
  /// is kept apart from DrawLeaderOrderType below.
  /// </summary>
  public void setDrawMLeaderOrderType(OdDbMLeaderStyle.DrawMLeaderOrderType drawMLeaderOrderType) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setDrawMLeaderOrderType(swigCPtr, (int)drawMLeaderOrderType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.DrawMLeaderOrderType drawMLeaderOrderType() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_drawMLeaderOrderType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.DrawMLeaderOrderType)ret;
  }

  /// <summary>
  /// Uses a separate enum and entry point from setDrawMLeaderOrderType, with 0 for
  /// kDrawLeaderHeadFirst and 1 for kDrawLeaderTailFirst.
  /// </summary>
  public void setDrawLeaderOrderType(OdDbMLeaderStyle.DrawLeaderOrderType drawLeaderOrderType) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setDrawLeaderOrderType(swigCPtr, (int)drawLeaderOrderType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.DrawLeaderOrderType drawLeaderOrderType() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_drawLeaderOrderType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.DrawLeaderOrderType)ret;
  }

  /// <summary>
  /// No range check is made here, so zero or negative counts are passed through unchanged.
  /// </summary>
  public void setMaxLeaderSegmentsPoints(int maxLeaderSegmentsPoints) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setMaxLeaderSegmentsPoints(swigCPtr, maxLeaderSegmentsPoints);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int maxLeaderSegmentsPoints() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_maxLeaderSegmentsPoints(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SegmentAngleType values are not contiguous: kAny through k60 are 0 to 4, k90 is 6 and kHorz is
  /// 12, so passing k90 sends 6.
  /// </summary>
  public void setFirstSegmentAngleConstraint(OdDbMLeaderStyle.SegmentAngleType angle) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setFirstSegmentAngleConstraint(swigCPtr, (int)angle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.SegmentAngleType firstSegmentAngleConstraint() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_firstSegmentAngleConstraint(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.SegmentAngleType)ret;
  }

  /// <summary>
  /// The second segment constraint goes through its own entry point and uses the same
  /// SegmentAngleType numbering as the first.
  /// </summary>
  public void setSecondSegmentAngleConstraint(OdDbMLeaderStyle.SegmentAngleType angle) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setSecondSegmentAngleConstraint(swigCPtr, (int)angle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.SegmentAngleType secondSegmentAngleConstraint() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_secondSegmentAngleConstraint(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.SegmentAngleType)ret;
  }

  /// <summary>
  /// Takes a LeaderType enum value (0 to 2), not a linetype object; the linetype reference is set
  /// separately through setLeaderLineTypeId.
  /// </summary>
  public void setLeaderLineType(OdDbMLeaderStyle.LeaderType leaderLineType) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setLeaderLineType(swigCPtr, (int)leaderLineType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.LeaderType leaderLineType() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_leaderLineType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.LeaderType)ret;
  }

  /// <summary>
  /// The colour is passed by handle; a null colour becomes a zero handle through OdCmColor.getCPtr.
  /// </summary>
  public void setLeaderLineColor(OdCmColor leaderLineColor) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setLeaderLineColor(swigCPtr, OdCmColor.getCPtr(leaderLineColor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new OdCmColor with the flag true, so every call
  /// produces its own wrapper rather than a shared one. The id, scale and other colour getters
  /// below follow the same pattern.
  /// </summary>
  public OdCmColor leaderLineColor() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbMLeaderStyle_leaderLineColor(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by handle; a null id becomes a zero handle through OdDbObjectId.getCPtr.
  /// </summary>
  public void setLeaderLineTypeId(OdDbObjectId leaderLineTypeId) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setLeaderLineTypeId(swigCPtr, OdDbObjectId.getCPtr(leaderLineTypeId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId leaderLineTypeId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMLeaderStyle_leaderLineTypeId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The line weight is sent as its int value and read back by casting the returned int, with no
  /// range check either way.
  /// </summary>
  public void setLeaderLineWeight(Teigha.Core.LineWeight leaderLineWeight) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setLeaderLineWeight(swigCPtr, (int)leaderLineWeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.LineWeight leaderLineWeight() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_leaderLineWeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.LineWeight)ret;
  }

  public void setEnableLanding(bool enableLanding) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setEnableLanding(swigCPtr, enableLanding);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableLanding() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_enableLanding(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The gap is passed unchanged; no unit conversion or range check happens on this side, so a
  /// negative value reaches native code as given.
  /// </summary>
  public void setLandingGap(double landingGap) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setLandingGap(swigCPtr, landingGap);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double landingGap() {
    double ret = TD_DbPINVOKE.OdDbMLeaderStyle_landingGap(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Dogleg enabling and dogleg length are separate properties with separate entry points.
  /// </summary>
  public void setEnableDogleg(bool enableDogleg) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setEnableDogleg(swigCPtr, enableDogleg);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableDogleg() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_enableDogleg(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The length is passed unchanged, with no range check on this side.
  /// </summary>
  public void setDoglegLength(double doglegLength) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setDoglegLength(swigCPtr, doglegLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double doglegLength() {
    double ret = TD_DbPINVOKE.OdDbMLeaderStyle_doglegLength(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that names the arrow by string. It calls a different native entry point from the
  /// ObjectId overload below.
  /// </summary>
  public void setArrowSymbolId(string name) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setArrowSymbolId__SWIG_0(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ObjectId overload. Whichever overload is used, arrowSymbolId reads back an OdDbObjectId; no
  /// getter returns a name.
  /// </summary>
  public void setArrowSymbolId(OdDbObjectId arrowSymbolId) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setArrowSymbolId__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(arrowSymbolId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId arrowSymbolId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMLeaderStyle_arrowSymbolId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed unchanged; no range check is made on this side.
  /// </summary>
  public void setArrowSize(double arrowSize) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setArrowSize(swigCPtr, arrowSize);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double arrowSize() {
    double ret = TD_DbPINVOKE.OdDbMLeaderStyle_arrowSize(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The MText is passed by handle; a null value becomes a zero handle through OdDbMText.getCPtr.
  /// </summary>
  public void setDefaultMText(OdDbMText defaultMText) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setDefaultMText(swigCPtr, OdDbMText.getCPtr(defaultMText));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the colour and id getters, which create one wrapper with the flag true, this follows
  /// the transaction rule used by cast and createObject: with an active transaction the returned
  /// OdDbMText has the flag false.
  /// </summary>
  public OdDbMText defaultMText() {
    Teigha.Core.MemoryTransaction transaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbMLeaderStyle_defaultMText(swigCPtr);
    OdDbMText ret = null;
    if (transaction != null) {
      transaction.AddObject((IDisposable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), temp, true));
      ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), temp, false);
    }
    else {
      ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), temp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same handle passing as the other id setters; null becomes a zero handle.
  /// </summary>
  public void setTextStyleId(OdDbObjectId textStyleId) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setTextStyleId(swigCPtr, OdDbObjectId.getCPtr(textStyleId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId textStyleId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMLeaderStyle_textStyleId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The attachment is set together with a leader direction; pass the same LeaderDirectionType to
  /// textAttachmentType to read the value for that direction. Both enums go across as ints, so
  /// kAttachmentMiddle with kRightLeader is sent as 2 and 2.
  /// </summary>
  public void setTextAttachmentType(OdDbMLeaderStyle.TextAttachmentType textAttachmentType, OdDbMLeaderStyle.LeaderDirectionType leaderDirection) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setTextAttachmentType(swigCPtr, (int)textAttachmentType, (int)leaderDirection);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The direction argument selects which stored attachment is returned; the result int is cast
  /// back to TextAttachmentType without a range check.
  /// </summary>
  public OdDbMLeaderStyle.TextAttachmentType textAttachmentType(OdDbMLeaderStyle.LeaderDirectionType leaderDirection) {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_textAttachmentType(swigCPtr, (int)leaderDirection);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.TextAttachmentType)ret;
  }

  /// <summary>
  /// Sends 0 for kInsertAngle, 1 for kHorizontalAngle or 2 for kAlwaysRightReadingAngle.
  /// </summary>
  public void setTextAngleType(OdDbMLeaderStyle.TextAngleType textAngleType) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setTextAngleType(swigCPtr, (int)textAngleType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.TextAngleType textAngleType() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_textAngleType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.TextAngleType)ret;
  }

  /// <summary>
  /// Sends 0 for left, 1 for center or 2 for right alignment.
  /// </summary>
  public void setTextAlignmentType(OdDbMLeaderStyle.TextAlignmentType textAlignmentType) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setTextAlignmentType(swigCPtr, (int)textAlignmentType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.TextAlignmentType textAlignmentType() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_textAlignmentType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.TextAlignmentType)ret;
  }

  /// <summary>
  /// Stored through its own entry point, separate from the alignment set by setTextAlignmentType.
  /// </summary>
  public void setTextAlignAlwaysLeft(bool bAlwaysLeft) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setTextAlignAlwaysLeft(swigCPtr, bAlwaysLeft);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool textAlignAlwaysLeft() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_textAlignAlwaysLeft(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTextColor(OdCmColor textColor) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setTextColor(swigCPtr, OdCmColor.getCPtr(textColor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdCmColor textColor() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbMLeaderStyle_textColor(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The height is passed unchanged, with no check for zero or negative values on this side.
  /// </summary>
  public void setTextHeight(double textHeight) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setTextHeight(swigCPtr, textHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double textHeight() {
    double ret = TD_DbPINVOKE.OdDbMLeaderStyle_textHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEnableFrameText(bool enableFrameText) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setEnableFrameText(swigCPtr, enableFrameText);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableFrameText() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_enableFrameText(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passed unchanged, with no range check on this side.
  /// </summary>
  public void setAlignSpace(double alignSpace) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setAlignSpace(swigCPtr, alignSpace);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double alignSpace() {
    double ret = TD_DbPINVOKE.OdDbMLeaderStyle_alignSpace(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Block counterpart of setArrowSymbolId: a name overload and an ObjectId overload, each with its
  /// own native entry point, while blockId reads back an id only.
  /// </summary>
  public void setBlockId(string name) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setBlockId__SWIG_0(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBlockId(OdDbObjectId blockId) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setBlockId__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(blockId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId blockId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMLeaderStyle_blockId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBlockColor(OdCmColor blockColor) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setBlockColor(swigCPtr, OdCmColor.getCPtr(blockColor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdCmColor blockColor() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbMLeaderStyle_blockColor(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The scale object is passed by handle through OdGeScale3d.getCPtr.
  /// </summary>
  public void setBlockScale(Teigha.Core.OdGeScale3d scale) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setBlockScale(swigCPtr, Teigha.Core.OdGeScale3d.getCPtr(scale));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A new OdGeScale3d wrapper with the flag true is made on every call.
  /// </summary>
  public Teigha.Core.OdGeScale3d blockScale() {
    Teigha.Core.OdGeScale3d ret = new Teigha.Core.OdGeScale3d(TD_DbPINVOKE.OdDbMLeaderStyle_blockScale(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enable flag for block scale is a separate property from the scale value set by
  /// setBlockScale.
  /// </summary>
  public void setEnableBlockScale(bool enableBlockScale) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setEnableBlockScale(swigCPtr, enableBlockScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableBlockScale() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_enableBlockScale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The rotation is passed unchanged; no normalisation happens on this side.
  /// </summary>
  public void setBlockRotation(double rotation) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setBlockRotation(swigCPtr, rotation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double blockRotation() {
    double ret = TD_DbPINVOKE.OdDbMLeaderStyle_blockRotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with block scale, the enable flag and the rotation value are set through separate entry
  /// points.
  /// </summary>
  public void setEnableBlockRotation(bool enableBlockRotation) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setEnableBlockRotation(swigCPtr, enableBlockRotation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool enableBlockRotation() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_enableBlockRotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends 0 for kConnectExtents or 1 for kConnectBase.
  /// </summary>
  public void setBlockConnectionType(OdDbMLeaderStyle.BlockConnectionType blockConnectionType) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setBlockConnectionType(swigCPtr, (int)blockConnectionType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.BlockConnectionType blockConnectionType() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_blockConnectionType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.BlockConnectionType)ret;
  }

  /// <summary>
  /// Not virtual while scale() is, so an override of scale() in a derived wrapper changes what is
  /// read but not what this setter stores.
  /// </summary>
  public void setScale(double scale) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setScale(swigCPtr, scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double scale() {
    double ret = TD_DbPINVOKE.OdDbMLeaderStyle_scale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A read-only query; no matching setter is declared in this class.
  /// </summary>
  public bool overwritePropChanged() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_overwritePropChanged(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends this style, the database handle and the style name in one native call and returns the
  /// resulting id wrapped with the flag true; a null pDb is sent as a zero handle.
  /// </summary>
  public OdDbObjectId postMLeaderStyleToDb(OdDbDatabase pDb, string styleName) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbMLeaderStyle_postMLeaderStyleToDb(swigCPtr, OdDbDatabase.getCPtr(pDb), styleName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual setter paired with a virtual getter, the same split as setScale and scale.
  /// </summary>
  public void setAnnotative(bool isAnnotative) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setAnnotative(swigCPtr, isAnnotative);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool annotative() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_annotative(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  /// <summary>
  /// The size is passed unchanged, with no range check on this side.
  /// </summary>
  public void setBreakSize(double size) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setBreakSize(swigCPtr, size);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double breakSize() {
    double ret = TD_DbPINVOKE.OdDbMLeaderStyle_breakSize(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends 0 for kAttachmentHorizontal or 1 for kAttachmentVertical.
  /// </summary>
  public void setTextAttachmentDirection(OdDbMLeaderStyle.TextAttachmentDirection direction) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setTextAttachmentDirection(swigCPtr, (int)direction);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbMLeaderStyle.TextAttachmentDirection textAttachmentDirection() {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_textAttachmentDirection(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbMLeaderStyle.TextAttachmentDirection)ret;
  }

  /// <summary>
  /// The boolean is passed unchanged to its own entry point.
  /// </summary>
  public void setExtendLeaderToText(bool bSet) {
    TD_DbPINVOKE.OdDbMLeaderStyle_setExtendLeaderToText(swigCPtr, bSet);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool extendLeaderToText() {
    bool ret = TD_DbPINVOKE.OdDbMLeaderStyle_extendLeaderToText(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the OdDbObject filer hook. The native result arrives as an int and is cast to
  /// OdResult without checking that it names a member; the pending-exception check runs before the
  /// result is returned.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returns nothing, so a native failure can reach the caller only through the pending-exception
  /// check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbMLeaderStyle_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same int-to-OdResult cast and exception check.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// DXF counterpart of dwgOutFields; failures surface only through the pending-exception check.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbMLeaderStyle_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Overrides the base close hook and forwards it to the native object.
  /// </summary>
  public override void subClose() {
    TD_DbPINVOKE.OdDbMLeaderStyle_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is a raw pointer passed straight through, with no conversion or null check on this
  /// side.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbMLeaderStyle_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Static and takes a raw pointer instead of a wrapper, so it can be called before any wrapper
  /// exists for that pointer; the new modifier hides the base version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbMLeaderStyle_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// These vb_ members only forward to the getters above and add no logic; vb_textAttachmentType
  /// passes its direction through unchanged.
  /// </summary>
  public OdDbMLeaderStyle.ContentType vb_contentType() { return contentType(); }
  public OdDbMLeaderStyle.DrawMLeaderOrderType vb_drawMLeaderOrderType() { return drawMLeaderOrderType(); }
  public OdDbMLeaderStyle.DrawLeaderOrderType vb_drawLeaderOrderType() { return drawLeaderOrderType(); }
  public OdDbMLeaderStyle.TextAttachmentDirection vb_textAttachmentDirection() { return textAttachmentDirection(); }
  public OdDbMLeaderStyle.TextAttachmentType vb_textAttachmentType(OdDbMLeaderStyle.LeaderDirectionType leaderDirection) { return textAttachmentType(leaderDirection); }
  public OdDbMLeaderStyle.TextAngleType vb_textAngleType() { return textAngleType(); }
  public OdDbMLeaderStyle.TextAlignmentType vb_textAlignmentType() { return textAlignmentType(); }
  public OdDbMLeaderStyle.BlockConnectionType vb_blockConnectionType() { return blockConnectionType(); }
  /// <summary>
  /// Forwards to drawableType, which is inherited, not declared here; unlike the other vb_ members
  /// this one is virtual.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

    /// <summary>
    /// Members take implicit values 0 to 3 in declaration order, and setContentType and contentType
    /// rely on this numbering.
    /// </summary>
    public enum ContentType {
    kNoneContent,
    kBlockContent,
    kMTextContent,
    kToleranceContent
  }

  /// <summary>
  /// Two members, 0 and 1, used only by setDrawMLeaderOrderType and drawMLeaderOrderType.
  /// </summary>
  public enum DrawMLeaderOrderType {
    kDrawContentFirst,
    kDrawLeaderFirst
  }

  /// <summary>
  /// Two members, 0 and 1, used only by setDrawLeaderOrderType and drawLeaderOrderType.
  /// </summary>
  public enum DrawLeaderOrderType {
    kDrawLeaderHeadFirst,
    kDrawLeaderTailFirst
  }

   /// <summary>
   /// Implicit values 0 to 10 in declaration order, so kAttachmentBottomLine is 5 and
   /// kAttachmentLinedCenter is 10.
   /// </summary>
   public enum TextAttachmentType {
    kAttachmentTopOfTop,
    kAttachmentMiddleOfTop,
    kAttachmentMiddle,
    kAttachmentMiddleOfBottom,
    kAttachmentBottomOfBottom,
    kAttachmentBottomLine,
    kAttachmentBottomOfTopLine,
    kAttachmentBottomOfTop,
    kAttachmentAllLine,
    kAttachmentCenter,
    kAttachmentLinedCenter
  }

  /// <summary>
  /// Used here only as the direction argument to setTextAttachmentType, textAttachmentType and
  /// vb_textAttachmentType; the values run 0 to 4.
  /// </summary>
  public enum LeaderDirectionType {
    kUnknownLeader,
    kLeftLeader,
    kRightLeader,
    kTopLeader,
    kBottomLeader
  }

  /// <summary>
  /// Implicit values 0 to 2, sent as ints by setTextAngleType.
  /// </summary>
  public enum TextAngleType {
    kInsertAngle,
    kHorizontalAngle,
    kAlwaysRightReadingAngle
  }

  /// <summary>
  /// Implicit values 0 to 2, sent as ints by setTextAlignmentType.
  /// </summary>
  public enum TextAlignmentType {
    kLeftAlignment,
    kCenterAlignment,
    kRightAlignment
  }

  /// <summary>
  /// Implicit values 0 and 1, sent as ints by setBlockConnectionType.
  /// </summary>
  public enum BlockConnectionType {
    kConnectExtents,
    kConnectBase
  }

  /// <summary>
  /// Implicit values 0 to 2, used by setLeaderLineType and leaderLineType.
  /// </summary>
  public enum LeaderType {
    kInVisibleLeader,
    kStraightLeader,
    kSplineLeader
  }

  /// <summary>
  /// kAny through k60 take implicit values 0 to 4, then k90 is set to 6 and kHorz to 12. The values
  /// 5 and 7 to 11 have no member, yet a returned int in that range still casts to this type.
  /// </summary>
  public enum SegmentAngleType {
    kAny,
    k15,
    k30,
    k45,
    k60,
    k90 = 6,
    kHorz = 12
  }

  /// <summary>
  /// Implicit values 0 and 1, used by setTextAttachmentDirection and textAttachmentDirection.
  /// </summary>
  public enum TextAttachmentDirection {
    kAttachmentHorizontal,
    kAttachmentVertical
  }

}

}
