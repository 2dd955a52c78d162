/*
 * Wraps a native rotation grip object. Each call passes the stored pointer to a TD_DbPINVOKE
 * function and rethrows any pending native exception afterwards. Wrappers built by cast and
 * createObject, or handed out by the rotation parameter's getAssociatedRotationGrip, own the
 * native object only when no MemoryTransaction is current. Otherwise the transaction holds a
 * separate owning wrapper. Only DXF filing is overridden here; DWG filing is left to the base
 * class.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbBlockRotationGrip : OdDbBlockGrip {
  /// <summary>
  /// Set from the unconverted pointer, while the base class keeps the upcast pointer. Dispose
  /// zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockRotationGrip(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockRotationGrip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockRotationGrip obj) {
    // A null argument yields a zero handle, which the native functions receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn first means repeated Dispose calls delete the native grip at most
        // once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockRotationGrip(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called in every case, inside the same lock, so each level of the hierarchy releases its
      // own handle.
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockRotationGrip cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockRotationGrip_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockRotationGrip ret = null;
    // Example: inside a transaction, cast(x) creates wrapper A, which owns the pointer and is
    // added to the transaction, and returns wrapper B, which does not own it. Outside a
    // transaction, a single owning wrapper is returned.
    if(mt != null)
    {
      OdDbBlockRotationGrip to_del = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, true);
      mt.AddObject(to_del);
      ret = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, false);
    }
    else
    {
      ret = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, true);
    }
    // Any error the native call recorded is thrown only now, after the wrappers have been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor wrapper is created without ownership.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockRotationGrip_desc(), false);    
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockRotationGrip_isA(swigCPtr), false);    
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Returns a non-owning wrapper typed as OdRxObject; callers cast it themselves.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockRotationGrip_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbBlockRotationGrip createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockRotationGrip_createObject();
    OdDbBlockRotationGrip ret = null;
    // Ownership follows the same rule as cast.
    if(mt != null)
    {
      OdDbBlockRotationGrip to_del = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, true);
      mt.AddObject(to_del);
      ret = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, false);
    }
    else
    {
      ret = (OdDbBlockRotationGrip)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotationGrip), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The native status is converted to OdResult and returned, not thrown; only pending exceptions
    // throw.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockRotationGrip_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockRotationGrip_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Resolves the native class name for ptr and hides the base class's static method.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockRotationGrip_getRealClassName(ptr); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

public virtual string vb_name() { return name(); }

/// <summary>
/// Forwards to the inherited location accessor. Unlike vb_name, it cannot be overridden.
/// </summary>
public OdGePoint3d vb_location() { return location(); }

public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }

public uint vb_nodeId() { return nodeId(); }

public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
