/*
 * Wraps a native layer-mapping object so managed code can read and edit which layer ids belong to
 * each view edge style, and can file those fields through DWG and DXF filers. Each instance keeps
 * a handle to the native object. Every member passes that handle to a TD_DbPINVOKE function and
 * then rethrows any exception the native call left pending. Wrappers come from createObject or
 * cast, and both decide who owns the native object by whether a memory transaction is current.
 * Dispose deletes the native object only while this wrapper still owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbSynergyLayerMapping : Teigha.Core.OdRxObject {
  /// <summary>
  /// Handle to the native object as this class's own type, passed to every native call below; it is
  /// reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSynergyLayerMapping(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSynergyLayerMapping_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSynergyLayerMapping obj) {
    // A null wrapper maps to a zero handle, so passing null reaches native code as a null pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock, the ownership flag is cleared before the native delete, so a repeated or
  /// concurrent Dispose cannot delete the same object twice. The handle is then zeroed, and the
  /// base class disposes its part on every call, even when nothing was deleted here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSynergyLayerMapping(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts pObj's native pointer to this class. With a transaction current, an owning wrapper is
  /// registered with the transaction and a second, non-owning wrapper is returned, so the
  /// transaction and not the caller releases the native object. With no transaction, the returned
  /// wrapper owns it.
  /// </summary>
  public static OdDbSynergyLayerMapping cast(Teigha.Core.OdRxObject pObj) {
        Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr ret = TD_DbPINVOKE.OdDbSynergyLayerMapping_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
        OdDbSynergyLayerMapping result =  null;
        if(mtr != null) {
          mtr.AddObject((OdDbSynergyLayerMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyLayerMapping), ret, true));
          result =  (OdDbSynergyLayerMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyLayerMapping), ret, false);
        }
        else {
          result =  (OdDbSynergyLayerMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyLayerMapping), ret, true);
        }
        // Native errors are stored as pending and rethrown here as managed exceptions. The check
        // runs after the wrappers are built, so an owning wrapper may already be registered when
        // it throws; the same check follows every native call below.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return result;
	}

  public static Teigha.Core.OdRxClass desc() {
        // The class descriptor is wrapped without ownership, so disposing the returned object
        // never deletes the native descriptor.
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSynergyLayerMapping_desc(), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public override Teigha.Core.OdRxClass isA() { 
        // Asks the native object for its runtime class, wrapped without ownership as in desc.
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSynergyLayerMapping_isA(swigCPtr), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
	// The protocol extension the native side finds for protocolClass is wrapped as a non-owning
	// OdRxObject.
	IntPtr ptr = TD_DbPINVOKE.OdDbSynergyLayerMapping_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass));
        Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), ptr, false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Creates a new native instance and splits ownership with the current transaction in the same
  /// way as cast.
  /// </summary>
  public static OdDbSynergyLayerMapping createObject() {
        Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr ret = TD_DbPINVOKE.OdDbSynergyLayerMapping_createObject();
        OdDbSynergyLayerMapping result =  null;
        if(mtr != null) {
          mtr.AddObject((OdDbSynergyLayerMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyLayerMapping), ret, true));
          result =  (OdDbSynergyLayerMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyLayerMapping), ret, false);
        }
        else {
          result =  (OdDbSynergyLayerMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyLayerMapping), ret, true);
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return result;
	}

  public void layerIds(OdDbObjectIdArray ids) {
        // The array goes by its native handle, so the native call works directly on the caller's
        // array object rather than on a copy made here.
        TD_DbPINVOKE.OdDbSynergyLayerMapping_layerIds(swigCPtr, OdDbObjectIdArray.getCPtr(ids));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	}

  public void removeLayerId(ViewEdgeLayerStyleType edgeStyle) {
        // The enum is sent as its int value, so its members must match the native numbering.
        TD_DbPINVOKE.OdDbSynergyLayerMapping_removeLayerId(swigCPtr, (int)edgeStyle);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	}

  public void addLayerId(ViewEdgeLayerStyleType edgeStyle, OdDbObjectId id) {
        // Both the style, as an int, and the id, by native handle, are forwarded unchanged.
        TD_DbPINVOKE.OdDbSynergyLayerMapping_addLayerId(swigCPtr, (int)edgeStyle, OdDbObjectId.getCPtr(id));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	}

  public bool layerId(ViewEdgeLayerStyleType edgeStyle, OdDbObjectId id) {
        // Returns the native boolean as is; the id travels by native handle, as in addLayerId.
        bool ret = TD_DbPINVOKE.OdDbSynergyLayerMapping_layerId(swigCPtr, (int)edgeStyle, OdDbObjectId.getCPtr(id));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public virtual Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native int result is cast to OdResult with no range check.
    int ret = TD_DbPINVOKE.OdDbSynergyLayerMapping_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dwgOutFields(OdDbDwgFiler pFiler) {
    // With no return value, a write failure can surface only as the pending exception checked
    // next.
    TD_DbPINVOKE.OdDbSynergyLayerMapping_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSynergyLayerMapping_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSynergyLayerMapping_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base version and asks the native side for the class name behind a raw pointer that
  /// has not been wrapped yet.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
        string ret = TD_DbPINVOKE.OdDbSynergyLayerMapping_getRealClassName(ptr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

}

}
