/*
 * Wraps a native point-cloud color map, a database object holding color-ramp and
 * classification-ramp schemes keyed by GUID strings, plus default schemes for intensity, elevation
 * and classification. It extends OdDbObject: the constructor gives the base the upcast address and
 * keeps its own, and Dispose releases the native object before delegating to the base. The factory
 * methods createObject and cast decide ownership from the current MemoryTransaction. The lookups
 * desc, isA and queryX return non-owning wrappers. Every other member forwards to TD_DbPINVOKE
 * with the stored handle and rethrows any pending native exception.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Teigha.Core;

public class OdDbPointCloudColorMap : OdDbObject {
  /// <summary>
  /// Address of the native object as this class's own type, which may differ from the upcast
  /// address given to the base. All wrapper methods here pass this one.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbPointCloudColorMap(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudColorMap_SWIGUpcast(cPtr), cMemoryOwn) {
    
    // Ownership is stored by the base constructor in the inherited swigCMemOwn flag; only the
    // derived-typed handle is kept here.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudColorMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the shared flag first means base.Dispose then sees it false and does not
          // treat the object as owned a second time.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudColorMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base runs inside the same lock and after this class has dropped its handle, so derived
      // cleanup always comes first.
      base.Dispose(disposing);
    }
  }

  public new static OdDbPointCloudColorMap cast(OdRxObject pObj) {
    // Whether a transaction is current decides who owns the native object produced by the cast.
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbPointCloudColorMap_cast(OdRxObject.getCPtr(pObj));
    OdDbPointCloudColorMap ret = null;
    // With a transaction, an owning wrapper is registered with it and a second, non-owning wrapper
    // goes to the caller, so disposing the caller's copy never deletes the object. Without one,
    // the caller's wrapper owns it.
    if (mtr != null) {
      mtr.AddObject((OdDbPointCloudColorMap)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudColorMap), ptr, true));
      ret = (OdDbPointCloudColorMap)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudColorMap), ptr, false);
    } else {
      ret = (OdDbPointCloudColorMap)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudColorMap), ptr, true);
    }
    // The check comes after wrapping, so on a pending error any owning wrapper already made,
    // including one added to the transaction, still exists.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // The class descriptor comes from a static native call needing no instance and is wrapped with
    // ownership false.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPointCloudColorMap_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    // Unlike desc, this asks the instance. Being an override, it is also reached through
    // base-typed references.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPointCloudColorMap_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject with ownership false. A null protocolClass
    // reaches native code as a zero pointer through getCPtr.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbPointCloudColorMap_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbPointCloudColorMap createObject() {
    MemoryTransaction mtr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbPointCloudColorMap_createObject();
    OdDbPointCloudColorMap ret = null;
    // Same ownership split as cast: an owning wrapper goes to the transaction and a non-owning one
    // is returned. With no transaction, the returned wrapper owns the new object.
    if (mtr != null) {
      mtr.AddObject((OdDbPointCloudColorMap)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudColorMap), ptr, true));
      ret = (OdDbPointCloudColorMap)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudColorMap), ptr, false);
    } else {
      ret = (OdDbPointCloudColorMap)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudColorMap), ptr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResult getColorMap(OdDbObjectId id, OdDbDatabase pDb, bool bCreateIfNone) {
    // Only a status comes back. id and pDb go in by native address, and bCreateIfNone is passed
    // unchanged.
    OdResult returnValue = (OdResult)TD_DbPINVOKE.OdDbPointCloudColorMap_getColorMap__SWIG_0(OdDbObjectId.getCPtr(id), OdDbDatabase.getCPtr(pDb), bCreateIfNone);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public static OdResult getColorMap(OdDbObjectId id, OdDbDatabase pDb) {
    // Calls the native overload that takes no create flag, so whatever that overload does by
    // default applies.
    OdResult returnValue = (OdResult)TD_DbPINVOKE.OdDbPointCloudColorMap_getColorMap__SWIG_1(OdDbObjectId.getCPtr(id), OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void addColorSchemeCollectionReactor(OdPoinCloudColorSchemeCollectionReactor pReactor) {
    // The reactor goes across by native address only; this class keeps no reference to the managed
    // reactor wrapper.
    TD_DbPINVOKE.OdDbPointCloudColorMap_addColorSchemeCollectionReactor(swigCPtr, OdPoinCloudColorSchemeCollectionReactor.getCPtr(pReactor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeColorSchemeCollectionReactor(OdPoinCloudColorSchemeCollectionReactor pReactor) {
    // Removal is matched on the native address, the same one getCPtr gave when the reactor was
    // added.
    TD_DbPINVOKE.OdDbPointCloudColorMap_removeColorSchemeCollectionReactor(swigCPtr, OdPoinCloudColorSchemeCollectionReactor.getCPtr(pReactor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void notifyColorSchemeCollectionReactor() {
    TD_DbPINVOKE.OdDbPointCloudColorMap_notifyColorSchemeCollectionReactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string defaultIntensityColorScheme() {
    // The scheme identifier comes back as a plain string; the managed side does no GUID format
    // check in either direction.
    string returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_defaultIntensityColorScheme(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setDefaultIntensityColorScheme(string guid) {
    TD_DbPINVOKE.OdDbPointCloudColorMap_setDefaultIntensityColorScheme(swigCPtr, guid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string defaultElevationColorScheme() {
    string returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_defaultElevationColorScheme(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setDefaultElevationColorScheme(string guid) {
    TD_DbPINVOKE.OdDbPointCloudColorMap_setDefaultElevationColorScheme(swigCPtr, guid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string defaultClassificationColorScheme() {
    string returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_defaultClassificationColorScheme(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setDefaultClassificationColorScheme(string guid) {
    TD_DbPINVOKE.OdDbPointCloudColorMap_setDefaultClassificationColorScheme(swigCPtr, guid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdStringArray colorSchemeGUIDs() {
    // The GUID list is wrapped with ownership false.
    OdStringArray returnValue = new OdStringArray(TD_DbPINVOKE.OdDbPointCloudColorMap_colorSchemeGUIDs(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool colorScheme(string GUID, OdDbPointCloudColorRamp target) {
    // The bool is the native result. target goes by native address, so a null target becomes a
    // zero pointer rather than a managed exception.
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_colorScheme(swigCPtr, GUID, OdDbPointCloudColorRamp.getCPtr(target));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool hasColorScheme(string GUID) {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_hasColorScheme(swigCPtr, GUID);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool setColorScheme(string GUID, OdDbPointCloudColorRamp target) {
    // Same passing rules as colorScheme: GUID by value, target by native address, result returned
    // unchanged.
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_setColorScheme(swigCPtr, GUID, OdDbPointCloudColorRamp.getCPtr(target));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool deleteColorScheme(string GUID) {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_deleteColorScheme(swigCPtr, GUID);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public OdStringArray classificationSchemeGUIDs() {
    // The classification GUID list is also wrapped with ownership false.
    OdStringArray returnValue = new OdStringArray(TD_DbPINVOKE.OdDbPointCloudColorMap_classificationSchemeGUIDs(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool classificationScheme(string GUID, OdDbPointCloudClassificationColorRamp target) {
    // Mirrors colorScheme but for classification ramps; target is passed by native address.
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_classificationScheme(swigCPtr, GUID, OdDbPointCloudClassificationColorRamp.getCPtr(target));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool hasClassificationScheme(string GUID) {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_hasClassificationScheme(swigCPtr, GUID);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool setClassificationScheme(string GUID, OdDbPointCloudClassificationColorRamp target) {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_setClassificationScheme(swigCPtr, GUID, OdDbPointCloudClassificationColorRamp.getCPtr(target));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool deleteClassificationScheme(string GUID) {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_deleteClassificationScheme(swigCPtr, GUID);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void getColorSchemeInUse(OdStringArray GUIDs) {
    // Returns nothing; the only data path is the GUIDs array handed to native code by address.
    TD_DbPINVOKE.OdDbPointCloudColorMap_getColorSchemeInUse(swigCPtr, OdStringArray.getCPtr(GUIDs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getClassificationColorSchemeInUse(OdStringArray GUIDs) {
    // Same shape as getColorSchemeInUse, for classification schemes.
    TD_DbPINVOKE.OdDbPointCloudColorMap_getClassificationColorSchemeInUse(swigCPtr, OdStringArray.getCPtr(GUIDs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Overrides the OdDbObject entry point, so filing through a base-typed reference runs the
    // color map's own native reader. The OdResult is the native status cast unchanged.
    OdResult returnValue = (OdResult)TD_DbPINVOKE.OdDbPointCloudColorMap_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // The writing counterpart of dwgInFields, also reached through base-typed references.
    TD_DbPINVOKE.OdDbPointCloudColorMap_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // DXF reading uses the same override pattern and returns the native status as OdResult.
    OdResult returnValue = (OdResult)TD_DbPINVOKE.OdDbPointCloudColorMap_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPointCloudColorMap_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw address rather than the stored handle, so it can be called on any native pointer
    // without a wrapper.
    string returnValue = TD_DbPINVOKE.OdDbPointCloudColorMap_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool vb_colorScheme(string GUID, OdDbPointCloudColorRamp target)
  {
      // Same call as colorScheme.
      return colorScheme(GUID, target);
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType()
  {
      // Returns the inherited drawableType(). It is virtual, so subclasses may replace it.
      return drawableType();
  }
}

}
