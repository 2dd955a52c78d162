using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbRadialDimension : OdDbDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// swigCPtr holds this type's pointer, and the base holds the upcast one. Dimension-specific
  /// calls below pass swigCPtr.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbRadialDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRadialDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRadialDimension obj) {
    // Null yields a zero handle, so getCPtr(null) is a valid argument for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, swigCMemOwn is cleared before the delete so a repeated Dispose cannot delete
    // again. Zeroing the handle makes the owning branch run at most once. base.Dispose always
    // runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRadialDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbRadialDimension cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbRadialDimension_cast(OdRxObject.getCPtr(pObj));
    OdDbRadialDimension ret = null;
    if(mt != null){
      // If a transaction is open, it keeps the owning wrapper and frees the dimension when it
      // ends. The returned wrapper shares the pointer without owning it. Without a transaction,
      // the caller owns the result and disposes it.
      mt.AddObject((OdDbRadialDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimension), cPtr, true));
      ret = (OdDbRadialDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimension), cPtr, false);
    }
    else
      ret = (OdDbRadialDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimension), cPtr, true);
    // The error surfaces only after wrapping. In the transaction case, an owning wrapper is
    // already registered when this throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRadialDimension_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // false: the class descriptor is never deleted through this wrapper.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRadialDimension_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbRadialDimension_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbRadialDimension createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbRadialDimension_createObject();
    OdDbRadialDimension ret = null;
    if(mt != null){
      // The ownership split matches cast. The returned dimension is borrowed from the transaction
      // when one is current.
      mt.AddObject((OdDbRadialDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimension), cPtr, true));
      ret = (OdDbRadialDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimension), cPtr, false);
    }
    else
      ret = (OdDbRadialDimension)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRadialDimension), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d center() {
    // true: the returned point owns its native point. center and chordPoint each return a separate
    // point wrapper per call.
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbRadialDimension_center(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d chordPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbRadialDimension_chordPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short dimtmove() {
    // Returned as short, matching the native integer width.
    short ret = TD_DbPINVOKE.OdDbRadialDimension_dimtmove(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCenter(OdGePoint3d arg0) {
    // A null point is passed to native code as a zero pointer.
    TD_DbPINVOKE.OdDbRadialDimension_setCenter(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setChordPoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbRadialDimension_setChordPoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLeaderLength(double arg0) {
    // The value is forwarded unchanged, with no range check on this side.
    TD_DbPINVOKE.OdDbRadialDimension_setLeaderLength(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbRadialDimension_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
