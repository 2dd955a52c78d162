/*
 * Wraps a native table that maps DGN index numbers to LineWeight values for import. Entries are
 * set per index, read back per index, copied wholesale from another map, or restored to defaults.
 * Every call forwards to TD_DbPINVOKE and rethrows any queued native exception. The pointer and
 * ownership handling match the other wrappers derived from OdRxObject.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDgnImportLineWeightsMap : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgnImportLineWeightsMap(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDgnImportLineWeightsMap_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgnImportLineWeightsMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDgnImportLineWeightsMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The LineWeight is passed as its integer value. The native status comes back as OdResult, so a
  /// rejected index or weight shows up in the return value and is not thrown.
  /// </summary>
  public virtual Teigha.Core.OdResult setLineWeightForDgnIndex(uint uIndex, Teigha.Core.LineWeight uLineWeigth) {
    int ret = TD_DbPINVOKE.OdDgnImportLineWeightsMap_setLineWeightForDgnIndex(swigCPtr, uIndex, (int)uLineWeigth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// A null pMap becomes a zero handle through getCPtr. Its effect depends on the native copy.
  /// </summary>
  public virtual void copyLineWeightsMap(OdDgnImportLineWeightsMap pMap) {
    TD_DbPINVOKE.OdDgnImportLineWeightsMap_copyLineWeightsMap(swigCPtr, OdDgnImportLineWeightsMap.getCPtr(pMap));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native integer is cast straight to LineWeight without any range check.
  /// </summary>
  public virtual Teigha.Core.LineWeight getLineWeightByDgnIndex(uint uIndex) {
    int ret = TD_DbPINVOKE.OdDgnImportLineWeightsMap_getLineWeightByDgnIndex(swigCPtr, uIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.LineWeight)ret;
  }

  /// <summary>
  /// Replaces whatever entries setLineWeightForDgnIndex or copyLineWeightsMap stored with the
  /// native defaults.
  /// </summary>
  public virtual void resetToDefaults() {
    TD_DbPINVOKE.OdDgnImportLineWeightsMap_resetToDefaults(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDgnImportLineWeightsMap_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
