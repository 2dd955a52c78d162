/*
 * Wraps a native dictionary-variable database object so managed code can create, cast, read and
 * write it through TD_DbPINVOKE calls. Each wrapper keeps its own HandleRef to the native object,
 * and the inherited swigCMemOwn flag decides whether Dispose deletes that object. createObject and
 * cast check the current MemoryTransaction to decide whether the returned wrapper or a twin
 * registered with the transaction owns the native object. After each native call the
 * pending-exception slot is checked, so a native error becomes a managed exception. value() gives
 * the value as a string, and the valueAs/setValue overloads read and write it as a string, int,
 * bool, double or 2D/3D point.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbDictionaryVar : OdDbObject {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDictionaryVar(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDictionaryVar_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDictionaryVar obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // method throwing NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the instance keeps two Dispose calls from both seeing a non-zero handle. The flag
  /// is cleared before the delete call, and the handle is reset to zero afterwards, so a second
  /// Dispose skips the native delete. A wrapper that does not own the object only drops its handle,
  /// and base.Dispose runs in both cases.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDictionaryVar(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Two wrappers are built over the same native pointer when a transaction is active. The owning
    /// one goes to the transaction, which then controls when the object is freed. The returned one
    /// does not own it, so disposing it leaves the object alive. With no transaction, the returned
    /// wrapper owns the object and deleting it is the caller's job.
    /// </summary>
    public static OdDbDictionaryVar cast(OdRxObject pObj) {
        global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr result = TD_DbPINVOKE.OdDbDictionaryVar_cast(OdRxObject.getCPtr(pObj));
        OdDbDictionaryVar ret = null;
        if(mt != null) {
            mt.AddObject((OdDbDictionaryVar)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryVar), result, true));
            ret = (OdDbDictionaryVar)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryVar), result, false);
        } else {
            ret = (OdDbDictionaryVar)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryVar), result, true);
        }
        // The pending check comes after wrapping, so a wrapper may already be registered with the
        // transaction when the exception is thrown.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
    }

  /// <summary>
  /// The class descriptor is wrapped with ownership false, so disposing the returned OdRxClass
  /// never deletes the native descriptor. isA and queryX below follow the same rule.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDictionaryVar_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDictionaryVar_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDictionaryVar_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ownership follows the same transaction rule as cast: the transaction holds the owning wrapper
  /// when one is active, and the caller holds it otherwise.
  /// </summary>
  public static OdDbDictionaryVar createObject() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr result = TD_DbPINVOKE.OdDbDictionaryVar_createObject();
    OdDbDictionaryVar ret = null;
    if(mt != null) {
        mt.AddObject((OdDbDictionaryVar)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryVar), result, true));
        ret = (OdDbDictionaryVar)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryVar), result, false);
    } else {
        ret = (OdDbDictionaryVar)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionaryVar), result, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public short getSchema() {
    short ret = TD_DbPINVOKE.OdDbDictionaryVar_getSchema(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSchema(short schemaNumber) {
    TD_DbPINVOKE.OdDbDictionaryVar_setSchema(swigCPtr, schemaNumber);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string value() {
    string ret = TD_DbPINVOKE.OdDbDictionaryVar_value(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
/// The incoming string is copied into CoTaskMem as UTF-16, and the native call receives that
/// pointer by reference. If the native side swaps in a different pointer, the finally block reads
/// the new string back into val. If the pointer is unchanged, val keeps the caller's text. The
/// buffer allocated here is freed in the finally block, even when the call or the pending check
/// throws.
/// </summary>
public bool valueAs(ref string val) { IntPtr ptr = Marshal.StringToCoTaskMemUni(val); IntPtr ptrCheck = ptr; try { bool ret = TD_DbPINVOKE.OdDbDictionaryVar_valueAs__SWIG_0(swigCPtr, ref ptr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); 	return ret; } finally { if(ptr != ptrCheck) val = Marshal.PtrToStringUni(ptr); Marshal.FreeCoTaskMem(ptrCheck); } }
/// <summary>
/// The value goes into the out parameter, and the bool comes from the native call. The bool and
/// double overloads below work the same way.
/// </summary>
public bool valueAs(out int val) { bool ret = TD_DbPINVOKE.OdDbDictionaryVar_valueAs__SWIG_1(swigCPtr, out val); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); 	return ret; }
public bool valueAs(out bool val) { bool ret = TD_DbPINVOKE.OdDbDictionaryVar_valueAs__SWIG_2(swigCPtr, out val); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); 	return ret; }
public bool valueAs(out double val) { bool ret = TD_DbPINVOKE.OdDbDictionaryVar_valueAs__SWIG_3(swigCPtr, out val); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); 	return ret; }
  /// <summary>
  /// Unlike the out overloads, the point is passed by its native handle, so the caller has to
  /// supply an existing OdGePoint2d object. A null point becomes a zero handle through getCPtr.
  /// </summary>
  public bool valueAs(OdGePoint2d val) {
    bool ret = TD_DbPINVOKE.OdDbDictionaryVar_valueAs__SWIG_4(swigCPtr, OdGePoint2d.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool valueAs(OdGePoint3d val) {
    bool ret = TD_DbPINVOKE.OdDbDictionaryVar_valueAs__SWIG_5(swigCPtr, OdGePoint3d.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setValue(string val) {
    TD_DbPINVOKE.OdDbDictionaryVar_setValue__SWIG_0(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(int val) {
    TD_DbPINVOKE.OdDbDictionaryVar_setValue__SWIG_1(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(bool val) {
    TD_DbPINVOKE.OdDbDictionaryVar_setValue__SWIG_2(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(double val) {
    TD_DbPINVOKE.OdDbDictionaryVar_setValue__SWIG_3(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(OdGePoint2d val) {
    TD_DbPINVOKE.OdDbDictionaryVar_setValue__SWIG_4(swigCPtr, OdGePoint2d.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setValue(OdGePoint3d val) {
    TD_DbPINVOKE.OdDbDictionaryVar_setValue__SWIG_5(swigCPtr, OdGePoint3d.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native call returns an int, which is cast straight to OdResult with no range check. The
  /// other filer methods that return OdResult do the same.
  /// </summary>
  public override OdResult dxfIn(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDictionaryVar_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDictionaryVar_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbDictionaryVar_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDictionaryVar_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDictionaryVar_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This method is static and takes a raw pointer instead of using swigCPtr, so it can name the
  /// native class behind a pointer before a wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDictionaryVar_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A virtual forwarder to drawableType, so derived wrappers can override the drawable type
  /// through this member.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType();}

/// <summary>
/// This handle is separate from the base class's handle, which was built from the upcast pointer.
/// Dispose zeroes only this one before handing off to base.Dispose.
/// </summary>
private System.Runtime.InteropServices.HandleRef swigCPtr;
private object locker = new object();
}
}
