/*
 * Wraps a native database object that holds one layer mapping and a set of IDW sheet mappings
 * looked up by layout id. It offers lookup, adding and erasing of those sheet mappings, plus DWG
 * and DXF filing. Each member forwards the stored native handle to a TD_DbPINVOKE function and
 * rethrows any exception left pending. fromDb is static and yields only an object id for a
 * database, not a wrapper. layerMapping and idwSheetMappingByLayoutId return non-owning wrappers,
 * while createObject and cast split ownership with the current memory transaction.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbSynergyMappings : OdDbObject {
  /// <summary>
  /// Handle to the native object as this class's own type; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbSynergyMappings(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSynergyMappings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSynergyMappings obj) {
    // A null wrapper gives a zero handle, so null arguments reach native code as null pointers.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the ownership flag before the native delete, under the lock, stops a second Dispose
  /// from deleting again. The handle is zeroed whether or not this wrapper owned the object, and
  /// the base class then disposes its part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSynergyMappings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current transaction, the transaction gets the owning wrapper and the caller a
  /// non-owning one. Otherwise the caller's wrapper owns the native object and deletes it on
  /// Dispose.
  /// </summary>
  public static OdDbSynergyMappings cast(Teigha.Core.OdRxObject pObj) {
        Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr ret = TD_DbPINVOKE.OdDbSynergyMappings_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
        OdDbSynergyMappings result =  null;
        if(mtr != null) {
          mtr.AddObject((OdDbSynergyMappings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyMappings), ret, true));
          result =  (OdDbSynergyMappings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyMappings), ret, false);
        }
        else {
          result =  (OdDbSynergyMappings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyMappings), ret, true);
        }
        // Rethrows a native error only after the wrappers exist, so a registered owning wrapper
        // may already be in the transaction when this throws.
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return result;
	}

  public static Teigha.Core.OdRxClass desc() {
        // The descriptor wrapper does not own the native descriptor, so disposing it leaves the
        // descriptor alone.
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSynergyMappings_desc(), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public override Teigha.Core.OdRxClass isA() { 
        Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSynergyMappings_isA(swigCPtr), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
	// The extension object is wrapped without ownership, so disposing it deletes nothing on the
	// native side.
	IntPtr ptr = TD_DbPINVOKE.OdDbSynergyMappings_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass));
        Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), ptr, false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  /// <summary>
  /// Ownership of the new native instance is split with the transaction exactly as in cast.
  /// </summary>
  public static OdDbSynergyMappings createObject() {
        Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        IntPtr ret = TD_DbPINVOKE.OdDbSynergyMappings_createObject();
        OdDbSynergyMappings result =  null;
        if(mtr != null) {
          mtr.AddObject((OdDbSynergyMappings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyMappings), ret, true));
          result =  (OdDbSynergyMappings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyMappings), ret, false);
        }
        else {
          result =  (OdDbSynergyMappings)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyMappings), ret, true);
        }
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return result;
	}

  public bool hasInventorModelDocViews() {
        // Reads a native flag; no wrapper is created, so there is nothing to dispose.
        bool ret = TD_DbPINVOKE.OdDbSynergyMappings_hasInventorModelDocViews(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public OdDbSynergyLayerMapping layerMapping() {
        // Wraps the contained layer mapping without ownership, so disposing the result never
        // deletes the native mapping.
        OdDbSynergyLayerMapping ret = (OdDbSynergyLayerMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSynergyLayerMapping), TD_DbPINVOKE.OdDbSynergyMappings_layerMapping__SWIG_0(swigCPtr), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public bool eraseAllIdwSheetMappings() {
        // Returns the native boolean unchanged; this wrapper holds no copy of the mappings, so
        // nothing is cleared on the managed side.
        bool ret = TD_DbPINVOKE.OdDbSynergyMappings_eraseAllIdwSheetMappings(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public bool eraseIdwSheetMappingByLayoutId(OdDbObjectId layoutId) {
        // The layout id goes by native handle; a null id becomes a zero handle through getCPtr.
        bool ret = TD_DbPINVOKE.OdDbSynergyMappings_eraseIdwSheetMappingByLayoutId(swigCPtr, OdDbObjectId.getCPtr(layoutId));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public OdDbIdwSheetMapping idwSheetMappingByLayoutId(OdDbObjectId arg0) {
        // The found sheet mapping is wrapped without ownership, as with layerMapping.
        OdDbIdwSheetMapping ret = (OdDbIdwSheetMapping)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdwSheetMapping), TD_DbPINVOKE.OdDbSynergyMappings_idwSheetMappingByLayoutId__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(arg0)), false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public void addMapping(OdDbIdwSheetMapping sheetMapping) {
        // Only the sheet mapping's native handle is passed; a null argument arrives as a null
        // pointer.
        TD_DbPINVOKE.OdDbSynergyMappings_addMapping(swigCPtr, OdDbIdwSheetMapping.getCPtr(sheetMapping));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	}

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native int result is cast straight to OdResult.
    int ret = TD_DbPINVOKE.OdDbSynergyMappings_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Failure can be reported only through the pending-exception check, since nothing is returned.
    TD_DbPINVOKE.OdDbSynergyMappings_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // As with dwgInFields, the int from native code becomes an OdResult with no range check.
    int ret = TD_DbPINVOKE.OdDbSynergyMappings_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSynergyMappings_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDbObjectId fromDb(OdDbDatabase db, bool create) {
        // The returned id wrapper is built with ownership of its native value; create is forwarded
        // unchanged.
        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSynergyMappings_fromDb__SWIG_0(OdDbDatabase.getCPtr(db), create), true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public static OdDbObjectId fromDb(OdDbDatabase db) {
        // Overload without create; the native overload decides what happens in its absence.
        OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSynergyMappings_fromDb__SWIG_1(OdDbDatabase.getCPtr(db)), true);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  public uint nextIdwLayoutId() {
        // The native unsigned value is returned as is, with no caching on the managed side.
        uint ret = TD_DbPINVOKE.OdDbSynergyMappings_nextIdwLayoutId(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  /// <summary>
  /// Hides the base method and looks up the native class name for a raw pointer that has not been
  /// wrapped yet.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
        string ret = TD_DbPINVOKE.OdDbSynergyMappings_getRealClassName(ptr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
	}

  /// <summary>
  /// Declared new virtual, so a call through a base-typed reference reaches the base class's
  /// vb_drawableType, not this one; this version only returns drawableType().
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { 
    return drawableType();
  }

}

}
