/*
 * Wraps a native dimension style table record so managed code can create it, cast to it, serialize
 * it and read or write its settings through P/Invoke entry points on TD_DbPINVOKE. Each wrapper
 * keeps a HandleRef to the native object, while the constructor gives the base class the pointer
 * produced by SWIGUpcast. Nearly every method makes one native call and then checks
 * SWIGPendingException, rethrowing any error the native side recorded before the value reaches the
 * caller. Objects from cast or createObject are tied to the current MemoryTransaction when one
 * exists; otherwise the returned wrapper owns the native object, and Dispose deletes it at most
 * once.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Settings are exposed as getter/setter pairs whose native values map to short, ushort, byte,
/// bool, double, string, OdCmColor, object-id and enum types. Most pairs are virtual, so a derived
/// wrapper can route any single setting differently.
/// </summary>
public class OdDbDimStyleTableRecord : OdDbSymbolTableRecord {
  /// <summary>
  /// Pointer to the native object of this class's own type, used for every call this class makes.
  /// HandleRef keeps the wrapper reachable while a native call that received it is still running.
  /// Dispose resets it to a zero handle, and later Dispose calls check for that.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, which native factories and the helper
  /// odrxCreateObjectInternalUniversal pass in. cMemoryOwn decides whether disposing this wrapper
  /// deletes the native object. The base receives the pointer converted by SWIGUpcast, so the base
  /// and this class each hold a pointer typed for their own level and the two must not be swapped.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDimStyleTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDimStyleTableRecord_SWIGUpcast (cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the native pointer to pass to TD_DbPINVOKE. A null argument yields a
  /// HandleRef with IntPtr.Zero, so the native function receives a null pointer instead of the
  /// managed side throwing NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDimStyleTableRecord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the whole teardown under a lock on this instance, so two threads disposing the same
  /// wrapper cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      // A zero handle means an earlier Dispose already released this level, so only the base
      // cleanup below runs again.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before delete_OdDbDimStyleTableRecord runs, so even a
          // repeated or re-entrant Dispose sees false and cannot delete the same native object
          // twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDimStyleTableRecord (swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike, so a wrapper that never
        // owned the object also stops pointing at it after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base Dispose runs on every path, including a second call on an already cleared
      // wrapper, so the base class always gets to run its own disposal.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts a generic OdRxObject to this wrapper type through the native cast function. A null
  /// pObj is passed as a zero pointer by OdRxObject.getCPtr. Ownership of the result follows the
  /// same transaction rule as createObject.
  /// </summary>
  public static OdDbDimStyleTableRecord cast(Teigha.Core.OdRxObject pObj) {
    // The current transaction is read before the native call, and it decides below who owns the
    // resulting native object.
    Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDimStyleTableRecord result = null;
    // With an active transaction, two wrappers are built over the same pointer ret: an owning one
    // handed to AddObject as IDisposable, and a non-owning one returned to the caller. Disposing
    // the returned object therefore never deletes the native record; the object registered with
    // the transaction holds that responsibility.
    if (curTransaction != null) {
       curTransaction.AddObject((IDisposable)((OdDbDimStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTableRecord), ret, true)));
       result = (OdDbDimStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTableRecord), ret, false);
    }
    else
      result = (OdDbDimStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTableRecord), ret, true);
    // The pending-exception check runs only after the wrappers exist, so a native error still
    // reaches the caller as a managed exception instead of a result.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Static, so no instance is needed. It returns the native class descriptor wrapped with
  /// ownership false, and disposing the returned OdRxClass does not delete the descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDimStyleTableRecord_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its runtime class through swigCPtr. Like desc, the descriptor
  /// wrapper is non-owning.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDimStyleTableRecord_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up a protocol extension on the native object for protocolClass, passed by pointer (zero
  /// for null). The result is wrapped as a plain OdRxObject without ownership, so a caller needing
  /// a specific type must cast it.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDimStyleTableRecord_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a new native record. With an active MemoryTransaction, the owning wrapper is
  /// registered there and the caller receives a non-owning one. Otherwise, the caller's wrapper
  /// owns the object and must be disposed to delete it.
  /// </summary>
  public static OdDbDimStyleTableRecord createObject() {
    Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_createObject();
    OdDbDimStyleTableRecord result = null;
    if (curTransaction != null) {
       curTransaction.AddObject((IDisposable)((OdDbDimStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTableRecord), ret, true)));
       result = (OdDbDimStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTableRecord), ret, false);
    }
    else
      result = (OdDbDimStyleTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDimStyleTableRecord), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// String overload, routed to the native entry point ending in __SWIG_0. The setDimblk taking
  /// OdDbHardPointerId further down uses __SWIG_1, so the managed argument type picks the native
  /// overload.
  /// </summary>
  public void setDimblk(string val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimblk__SWIG_0(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same string/hard-pointer overload split as setDimblk, here for dimblk1, with the string form
  /// going to __SWIG_0.
  /// </summary>
  public void setDimblk1(string val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimblk1__SWIG_0(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String form for dimblk2; the OdDbHardPointerId form is setDimblk2 near the end, which calls
  /// __SWIG_1.
  /// </summary>
  public void setDimblk2(string val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimblk2__SWIG_0(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// String form for the leader block setting; the OdDbHardPointerId form setDimldrblk calls
  /// __SWIG_1.
  /// </summary>
  public void setDimldrblk(string val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimldrblk__SWIG_0(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller's OdCmColor goes to the native side as a pointer, so the native call works on that
  /// same object instead of returning a new color wrapper, and a ushort comes back as the return
  /// value. A null color is sent as a zero pointer.
  /// </summary>
  public ushort getBgrndTxtColor(OdCmColor bgrndTxtColor) {
    ushort ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_getBgrndTxtColor(swigCPtr, OdCmColor.getCPtr(bgrndTxtColor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color and the ushort flags are handed over in one native call, so both are set together;
  /// there is no separate setter for the flags alone.
  /// </summary>
  public void setBgrndTxtColor(OdCmColor bgrndTxtColor, ushort bgrndTxtFlags) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setBgrndTxtColor(swigCPtr, OdCmColor.getCPtr(bgrndTxtColor), bgrndTxtFlags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A bool pair with setExtLineFixLenEnable; the length it goes with is read and written by
  /// getExtLineFixLen and setExtLineFixLen.
  /// </summary>
  public bool getExtLineFixLenEnable() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_getExtLineFixLenEnable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the flag straight to the native setter; nothing here checks it against the current
  /// length.
  /// </summary>
  public void setExtLineFixLenEnable(bool extLineFixLenEnable) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setExtLineFixLenEnable(swigCPtr, extLineFixLenEnable);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value comes back as a double unchanged, with no unit conversion on the managed side.
  /// </summary>
  public double getExtLineFixLen() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_getExtLineFixLen(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Any double, including zero or a negative value, is forwarded as is; range checks, if any,
  /// happen natively.
  /// </summary>
  public void setExtLineFixLen(double extLineFixLen) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setExtLineFixLen(swigCPtr, extLineFixLen);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a ushort, while the related dimarcsym further down returns a short through a different
  /// native entry point. Mixing the two getters can therefore show different managed types.
  /// </summary>
  public ushort getArcSymbolType() {
    ushort ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_getArcSymbolType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The ushort type means negative values cannot be sent through this setter, while setDimarcsym
  /// accepts a short.
  /// </summary>
  public void setArcSymbolType(ushort arcSymbolType) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setArcSymbolType(swigCPtr, arcSymbolType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read separately from dimjogang, which calls a different native entry point.
  /// </summary>
  public double getJogAngle() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_getJogAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the double unchanged; the managed side applies no degree or radian conversion.
  /// </summary>
  public void setJogAngle(double jogAngle) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setJogAngle(swigCPtr, jogAngle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned native id with ownership true, so disposing the returned OdDbObjectId
  /// deletes the native object that this call produced, not the linetype it refers to.
  /// </summary>
  public OdDbObjectId getDimLinetype() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTableRecord_getDimLinetype(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by native pointer through OdDbObjectId.getCPtr, and a null id becomes a zero
  /// pointer.
  /// </summary>
  public void setDimLinetype(OdDbObjectId linetypeId) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimLinetype(swigCPtr, OdDbObjectId.getCPtr(linetypeId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same ownership rule as getDimLinetype: the caller owns the returned id wrapper and should
  /// dispose it.
  /// </summary>
  public OdDbObjectId getDimExt1Linetype() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTableRecord_getDimExt1Linetype(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets the first extension-line linetype by id; dimltex1 and setDimltex1 below call separate
  /// native entry points.
  /// </summary>
  public void setDimExt1Linetype(OdDbObjectId linetypeId) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimExt1Linetype(swigCPtr, OdDbObjectId.getCPtr(linetypeId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned id wrapper is owning, like the other id getters in this class.
  /// </summary>
  public OdDbObjectId getDimExt2Linetype() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTableRecord_getDimExt2Linetype(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the id by pointer, so a null argument reaches the native setter as a zero pointer.
  /// </summary>
  public void setDimExt2Linetype(OdDbObjectId linetypeId) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimExt2Linetype(swigCPtr, OdDbObjectId.getCPtr(linetypeId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Named without a get prefix, unlike its neighbours, but it is the getter matching
  /// setJogSymbolHeight.
  /// </summary>
  public double jogSymbolHeight() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_jogSymbolHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The double is forwarded unchanged to the native setter.
  /// </summary>
  public void setJogSymbolHeight(double value) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setJogSymbolHeight(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Upper-case name; unlike the lower-case dim* members below, this pair is not virtual.
  /// </summary>
  public void setDIMTALN(bool value) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDIMTALN(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Getter for the bool written by setDIMTALN.
  /// </summary>
  public bool getDIMTALN() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_getDIMTALN(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like setDIMTALN, this upper-case setter is non-virtual and forwards its double as is.
  /// </summary>
  public void setDIMBREAK(double value) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDIMBREAK(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the double stored by setDIMBREAK.
  /// </summary>
  public double getDIMBREAK() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_getDIMBREAK(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads this record's fields from a DWG filer passed by pointer. The native int status is cast
  /// to OdResult, and a number with no named OdResult member still comes through as that number.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes the fields to the DWG filer. It returns nothing, so a failure can only surface as the
  /// pending exception rethrown below.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same int-to-OdResult conversion of the native status.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// DXF write; like dwgOutFields, only a pending native exception reports failure.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads from a DXF filer through a separate _R12 native entry point and returns its status as
  /// OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes through the _R12 native entry point; failures appear only as the pending exception.
  /// </summary>
  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The raw IntPtr goes to the native call unchanged, with no marshalling or null check here, so
  /// the caller is responsible for what it points to.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The DimArrowFlags value is cast to int for the native call, and the returned id is wrapped
  /// with ownership, so the caller disposes it.
  /// </summary>
  public OdDbObjectId arrowId(DimArrowFlags arrowType) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTableRecord_arrowId(swigCPtr, (int)arrowType), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports the native flag as a bool; this wrapper keeps no state of its own for it.
  /// </summary>
  public bool isModifiedForRecompute() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_isModifiedForRecompute(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards the erasing flag and converts the native int status to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult subErase(bool erasing) {
    int ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Static and protected, it takes a raw native pointer instead of a wrapper, so derived wrappers
  /// can ask for a native class name before any wrapper exists. The string comes straight from
  /// TD_DbPINVOKE.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only forwards to the inherited drawableType; it makes no native call of its own here and does
  /// no pending-exception check.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

/// <summary>
/// Native value returned as a short, so the managed range is -32768 to 32767.
/// </summary>
public virtual short dimadec() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimadec(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Accepts a short; the native side decides whether a value is meaningful.
/// </summary>
public virtual void setDimadec(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimadec(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The native value is marshalled to a managed bool.
/// </summary>
public virtual bool dimalt() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimalt(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimalt(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimalt(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returned as a ushort, so the managed value is never negative; a native value is seen as 0 to
/// 65535.
/// </summary>
public virtual ushort dimaltd() {
    ushort ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimaltd(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Taking a ushort means a negative count cannot be expressed by callers of this setter.
/// </summary>
public virtual void setDimaltd(ushort val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimaltd(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter with no managed-side scaling.
/// </summary>
public virtual double dimaltf() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimaltf(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The double is forwarded unchanged; zero or negative values are not rejected here.
/// </summary>
public virtual void setDimaltf(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimaltf(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter; this wrapper does no rounding itself.
/// </summary>
public virtual double dimaltrnd() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimaltrnd(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimaltrnd(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimaltrnd(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter, unlike dimaltd, which is ushort, so the two getters have different managed
/// types.
/// </summary>
public virtual short dimalttd() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimalttd(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimalttd(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimalttd(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returned as a byte, limiting the managed value to 0 to 255.
/// </summary>
public virtual byte dimalttz() {
    byte ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimalttz(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The byte parameter caps input at 255; for example, 256 does not convert to byte implicitly in
/// C#, so a caller must cast it explicitly.
/// </summary>
public virtual void setDimalttz(byte val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimalttz(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter forwarded from the native call.
/// </summary>
public virtual short dimaltu() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimaltu(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimaltu(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimaltu(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Another byte-typed setting, read the same way as dimalttz.
/// </summary>
public virtual byte dimaltz() {
    byte ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimaltz(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimaltz(byte val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimaltz(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The native string is marshalled into a new managed string on each call.
/// </summary>
public virtual string dimapost() {
    string ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimapost(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The string is marshalled by TD_DbPINVOKE, and any empty-string handling is left to the native
/// side.
/// </summary>
public virtual void setDimapost(string val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimapost(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter; the value is not scaled by dimscale here.
/// </summary>
public virtual double dimasz() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimasz(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimasz(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimasz(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimaunit() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimaunit(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimaunit(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimaunit(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter; any bit meaning is interpreted natively.
/// </summary>
public virtual short dimazin() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimazin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimazin(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimazin(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter; any meaning of its sign is decided natively.
/// </summary>
public virtual double dimcen() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimcen(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimcen(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimcen(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Wraps the returned native color with ownership true, so the caller owns the returned OdCmColor
/// and should dispose it. To change the record, pass a color to setDimclrd.
/// </summary>
public virtual OdCmColor dimclrd() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimclrd(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The color travels by native pointer, and a null color reaches the native setter as a zero
/// pointer.
/// </summary>
public virtual void setDimclrd(OdCmColor val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimclrd(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning color wrapper, handled the same way as dimclrd.
/// </summary>
public virtual OdCmColor dimclre() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimclre(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Passes the color by pointer through OdCmColor.getCPtr.
/// </summary>
public virtual void setDimclre(OdCmColor val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimclre(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning color wrapper, so the caller disposes it.
/// </summary>
public virtual OdCmColor dimclrt() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimclrt(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The color is passed by pointer; a null argument becomes a zero pointer.
/// </summary>
public virtual void setDimclrt(OdCmColor val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimclrt(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimdec() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimdec(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimdec(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimdec(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimdle() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimdle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimdle(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimdle(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimdli() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimdli(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimdli(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimdli(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter; any character meaning of the number is applied natively.
/// </summary>
public virtual short dimdsep() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimdsep(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimdsep(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimdsep(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimexe() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimexe(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimexe(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimexe(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimexo() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimexo(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimexo(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimexo(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimfrac() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimfrac(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimfrac(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimfrac(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter; a sign given to setDimgap is passed through unchanged.
/// </summary>
public virtual double dimgap() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimgap(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimgap(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimgap(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returned as a ushort.
/// </summary>
public virtual ushort dimjust() {
    ushort ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimjust(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimjust(ushort val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimjust(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Returns an OdDbHardPointerId wrapper with ownership true; the caller owns that wrapper.
/// </summary>
public virtual OdDbHardPointerId dimldrblk() {
    OdDbHardPointerId ret = new OdDbHardPointerId(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimldrblk(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Hard-pointer form of setDimldrblk, calling __SWIG_1; the string form earlier calls __SWIG_0.
/// </summary>
public virtual void setDimldrblk(OdDbHardPointerId val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimldrblk__SWIG_1(swigCPtr, OdDbHardPointerId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimlfac() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimlfac(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimlfac(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimlfac(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimlim() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimlim(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimlim(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimlim(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimlunit() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimlunit(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimlunit(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimlunit(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The native int is cast to Teigha.Core.LineWeight, and a number with no named member keeps its
/// numeric value through the cast.
/// </summary>
public virtual Teigha.Core.LineWeight dimlwd() {
    Teigha.Core.LineWeight ret = (Teigha.Core.LineWeight)TD_DbPINVOKE.OdDbDimStyleTableRecord_dimlwd(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The enum is cast back to int for the native setter, so any LineWeight value, named or not, is
/// sent as its number.
/// </summary>
public virtual void setDimlwd(Teigha.Core.LineWeight val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimlwd(swigCPtr, (int)val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Same int-to-LineWeight cast as dimlwd.
/// </summary>
public virtual Teigha.Core.LineWeight dimlwe() {
    Teigha.Core.LineWeight ret = (Teigha.Core.LineWeight)TD_DbPINVOKE.OdDbDimStyleTableRecord_dimlwe(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Casts the enum to int before the native call, as setDimlwd does.
/// </summary>
public virtual void setDimlwe(Teigha.Core.LineWeight val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimlwe(swigCPtr, (int)val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// A new managed string is marshalled on each call.
/// </summary>
public virtual string dimpost() {
    string ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimpost(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// String forwarded for native marshalling.
/// </summary>
public virtual void setDimpost(string val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimpost(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter; no rounding is applied on the managed side.
/// </summary>
public virtual double dimrnd() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimrnd(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimrnd(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimrnd(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimsah() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimsah(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimsah(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimsah(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter; this wrapper does not apply it to the other settings.
/// </summary>
public virtual double dimscale() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimscale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimscale(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimscale(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimsd1() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimsd1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimsd1(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimsd1(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimsd2() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimsd2(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimsd2(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimsd2(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimse1() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimse1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimse1(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimse1(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimse2() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimse2(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimse2(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimse2(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimtad() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtad(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtad(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtad(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimtdec() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtdec(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtdec(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtdec(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimtfac() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtfac(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtfac(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtfac(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimtih() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtih(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtih(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtih(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimtm() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtm(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtm(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtm(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimtoh() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtoh(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtoh(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtoh(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimtol() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtol(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtol(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtol(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Byte-typed getter, 0 to 255 on the managed side.
/// </summary>
public virtual byte dimtolj() {
    byte ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtolj(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtolj(byte val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtolj(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimtp() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtp(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtp(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtp(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimtsz() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtsz(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtsz(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtsz(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimtvp() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtvp(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtvp(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtvp(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// The returned OdDbObjectId is an owning wrapper, so disposing it deletes only the native id
/// object this call produced.
/// </summary>
public virtual OdDbObjectId dimtxsty() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtxsty(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The id is passed by native pointer; null becomes a zero pointer.
/// </summary>
public virtual void setDimtxsty(OdDbObjectId val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtxsty(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimtxt() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtxt(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtxt(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtxt(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Byte-typed getter.
/// </summary>
public virtual byte dimtzin() {
    byte ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtzin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtzin(byte val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtzin(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimupt() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimupt(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimupt(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimupt(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Byte-typed getter.
/// </summary>
public virtual byte dimzin() {
    byte ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimzin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimzin(byte val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimzin(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Read through its own native entry point, separate from getExtLineFixLen above.
/// </summary>
public virtual double dimfxl() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimfxl(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimfxl(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimfxl(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter with its own native entry point, separate from getExtLineFixLenEnable.
/// </summary>
public virtual bool dimfxlon() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimfxlon(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimfxlon(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimfxlon(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Reached through a different native entry point from getJogAngle.
/// </summary>
public virtual double dimjogang() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimjogang(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimjogang(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimjogang(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimtfill() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtfill(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtfill(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtfill(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning color wrapper for the fill color; the caller disposes it.
/// </summary>
public virtual OdCmColor dimtfillclr() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtfillclr(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// Color passed by pointer, as in the other color setters.
/// </summary>
public virtual void setDimtfillclr(OdCmColor val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtfillclr(swigCPtr, OdCmColor.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed counterpart to the ushort getArcSymbolType, each with its own native entry point.
/// </summary>
public virtual short dimarcsym() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimarcsym(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimarcsym(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimarcsym(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning id wrapper, handled like dimtxsty.
/// </summary>
public virtual OdDbObjectId dimltype() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimltype(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimltype(OdDbObjectId val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimltype(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning id wrapper from its own entry point, separate from getDimExt1Linetype.
/// </summary>
public virtual OdDbObjectId dimltex1() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimltex1(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimltex1(OdDbObjectId val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimltex1(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning id wrapper from its own entry point, separate from getDimExt2Linetype.
/// </summary>
public virtual OdDbObjectId dimltex2() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimltex2(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimltex2(OdDbObjectId val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimltex2(swigCPtr, OdDbObjectId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimtxtdirection() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtxtdirection(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtxtdirection(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtxtdirection(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimmzf() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimmzf(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimmzf(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimmzf(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// A new managed string is marshalled on each call.
/// </summary>
public virtual string dimmzs() {
    string ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimmzs(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimmzs(string val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimmzs(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Double getter.
/// </summary>
public virtual double dimaltmzf() {
    double ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimaltmzf(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimaltmzf(double val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimaltmzf(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// A new managed string is marshalled on each call.
/// </summary>
public virtual string dimaltmzs() {
    string ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimaltmzs(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimaltmzs(string val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimaltmzs(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning OdDbHardPointerId wrapper; the setDimblk(string) overload earlier sets the same setting
/// by name instead of by id.
/// </summary>
public virtual OdDbHardPointerId dimblk() {
    OdDbHardPointerId ret = new OdDbHardPointerId(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimblk(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The hard-pointer overload calls __SWIG_1, and a null id is passed as a zero pointer.
/// </summary>
public virtual void setDimblk(OdDbHardPointerId val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimblk__SWIG_1(swigCPtr, OdDbHardPointerId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning hard-pointer wrapper.
/// </summary>
public virtual OdDbHardPointerId dimblk1() {
    OdDbHardPointerId ret = new OdDbHardPointerId(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimblk1(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The __SWIG_1 overload; the string form setDimblk1 calls __SWIG_0.
/// </summary>
public virtual void setDimblk1(OdDbHardPointerId val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimblk1__SWIG_1(swigCPtr, OdDbHardPointerId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Owning hard-pointer wrapper.
/// </summary>
public virtual OdDbHardPointerId dimblk2() {
    OdDbHardPointerId ret = new OdDbHardPointerId(TD_DbPINVOKE.OdDbDimStyleTableRecord_dimblk2(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// The __SWIG_1 overload; the string form setDimblk2 calls __SWIG_0.
/// </summary>
public virtual void setDimblk2(OdDbHardPointerId val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimblk2__SWIG_1(swigCPtr, OdDbHardPointerId.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimatfit() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimatfit(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimatfit(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimatfit(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimsoxd() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimsoxd(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimsoxd(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimsoxd(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter.
/// </summary>
public virtual bool dimtix() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtix(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtix(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtix(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Short-typed getter.
/// </summary>
public virtual short dimtmove() {
    short ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtmove(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtmove(short val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtmove(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}

/// <summary>
/// Bool getter, the last setting pair in the class, forwarded like the others.
/// </summary>
public virtual bool dimtofl() {
    bool ret = TD_DbPINVOKE.OdDbDimStyleTableRecord_dimtofl(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual void setDimtofl(bool val) {
    TD_DbPINVOKE.OdDbDimStyleTableRecord_setDimtofl(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
}


}

}
