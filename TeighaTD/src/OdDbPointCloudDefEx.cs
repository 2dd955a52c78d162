/*
 * Wraps a native object of class OdDbPointCloudDefEx so managed code can drive it. Each method
 * passes the held native pointer to a matching TD_DbPINVOKE entry point, then rethrows any
 * exception the native side left pending. Instances come from cast or createObject, which decide
 * who owns the native object by checking whether a MemoryTransaction is current; Dispose later
 * deletes only what this wrapper owns. The other members get and set file names, load and unload,
 * report counts, sizes and property availability, reach a per-database dictionary, and pass
 * DWG/DXF filing to native code.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbPointCloudDefEx : OdDbObject {
  /// <summary>
  /// Native pointer typed as this class. The base class gets the upcast pointer from the
  /// constructor instead, so both are kept, and only this one is used for the class's own native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// cMemoryOwn goes to the base as swigCMemOwn and decides whether Dispose deletes the native
  /// object or only drops the reference.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudDefEx(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudDefEx_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudDefEx obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the
    // managed side throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The whole release runs under a lock on the instance, so two threads disposing the same
    // wrapper cannot both reach the delete.
    lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The ownership flag is cleared before the delete, and the handle is zeroed afterwards
        // whether or not it was owned. A repeated Dispose therefore finds a zero handle and never
        // deletes the same native object twice.
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdDbPointCloudDefEx(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    // The base class is disposed even when the handle was already zero, so its own cleanup still
    // runs on a second call.
    base.Dispose(disposing);
    }
  }

  public static OdDbPointCloudDefEx cast(OdRxObject pObj) {
    // The current transaction is read before the native cast so the ownership choice below applies
    // to the pointer this call produces.
    Teigha.Core.MemoryTransaction currentTransaction59 = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp60 = TD_DbPINVOKE.OdDbPointCloudDefEx_cast(OdRxObject.getCPtr(pObj));
      OdDbPointCloudDefEx ret = null;

    if (currentTransaction59 != null) { 
      // Inside a transaction, two wrappers share one pointer. The owning one is handed to the
      // transaction, which deletes the native object when it is disposed. The non-owning one is
      // returned, so the caller's object must not be used after that transaction ends.
      currentTransaction59.AddObject((IDisposable)(OdDbPointCloudDefEx)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefEx), tmp60, true));
      ret = (OdDbPointCloudDefEx)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefEx), tmp60, false);
    } else {
      // With no transaction, the returned wrapper owns the native object, and disposing it deletes
      // that object.
      ret = (OdDbPointCloudDefEx)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefEx), tmp60, true);
    }
    // Native failures are recorded as pending rather than thrown across the interop boundary. This
    // check rethrows them here, after the wrappers above already exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Class descriptors are wrapped with ownership false, so disposing the returned OdRxClass
    // never deletes the native descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPointCloudDefEx_desc(), false);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() { 
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbPointCloudDefEx_isA(swigCPtr), false);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) { 
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbPointCloudDefEx_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values run 1 to 6 (kColor = 1, kGeoGraphic = 6) and reach native code as plain ints through
  /// hasProperty, so their order must not change.
  /// </summary>
  public enum OdGiVisualStyleProperties_Property {
    kColor = 1,
    kIntensity,
    kClassification,
    kNormal,
    kSegmentation,
    kGeoGraphic
  }

  /// <summary>
  /// hasProperty casts the native int straight into this enum. A C# enum cast does not validate, so
  /// a value outside -1..1 would come back as an unnamed PropState.
  /// </summary>
  public enum PropState {
    kNone = -1,
    kSome = 0,
    kAll = 1
  }

  /// <summary>
  /// Uses the same transaction-based ownership split as cast: inside a transaction the returned
  /// wrapper does not own the new object.
  /// </summary>
  public static OdDbPointCloudDefEx createObject() {
    Teigha.Core.MemoryTransaction currentTransaction63 = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp64 = TD_DbPINVOKE.OdDbPointCloudDefEx_createObject();
      OdDbPointCloudDefEx ret = null;

    if (currentTransaction63 != null) { 
      currentTransaction63.AddObject((IDisposable)(OdDbPointCloudDefEx)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefEx), tmp64, true));
      ret = (OdDbPointCloudDefEx)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefEx), tmp64, false);
    } else {
      ret = (OdDbPointCloudDefEx)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudDefEx), tmp64, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string sourceFileName() { 
    string ret = TD_DbPINVOKE.OdDbPointCloudDefEx_sourceFileName(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setSourceFileName(string sPathName) { 
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbPointCloudDefEx_setSourceFileName(swigCPtr, sPathName);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string activeFileName() { 
    string ret = TD_DbPINVOKE.OdDbPointCloudDefEx_activeFileName(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setActiveFileName(string pPathName) { 
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbPointCloudDefEx_setActiveFileName(swigCPtr, pPathName);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string fileType() { 
    string ret = TD_DbPINVOKE.OdDbPointCloudDefEx_fileType(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectId createPointCloudExDictionary(OdDbDatabase pDb) {
    // The id wrapper is built with ownership true, so it releases the native id value returned by
    // this call.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPointCloudDefEx_createPointCloudExDictionary(OdDbDatabase.getCPtr(pDb)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectId pointCloudExDictionary(OdDbDatabase pDb) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPointCloudDefEx_pointCloudExDictionary(OdDbDatabase.getCPtr(pDb)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbDictionary getPointCloudExDictionary(OdDbPointCloudDefEx pDefEx) { 
    // The dictionary wrapper does not own its native object. A null pDefEx is passed as a zero
    // handle rather than rejected here.
    OdDbDictionary ret = (OdDbDictionary)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDictionary), TD_DbPINVOKE.OdDbPointCloudDefEx_getPointCloudExDictionary(OdDbPointCloudDefEx.getCPtr(pDefEx)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isLoaded() { 
    bool ret = TD_DbPINVOKE.OdDbPointCloudDefEx_isLoaded(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult load() { 
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbPointCloudDefEx_load(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unload() { 
    TD_DbPINVOKE.OdDbPointCloudDefEx_unload(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int entityCount(bool pbLocked) { 
    int ret = TD_DbPINVOKE.OdDbPointCloudDefEx_entityCount(swigCPtr, pbLocked);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ulong totalPointsCount() { 
    ulong ret = TD_DbPINVOKE.OdDbPointCloudDefEx_totalPointsCount(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double defaultHeight() { 
    double ret = TD_DbPINVOKE.OdDbPointCloudDefEx_defaultHeight(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double defaultLength() { 
    double ret = TD_DbPINVOKE.OdDbPointCloudDefEx_defaultLength(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double defaultWidth() { 
    double ret = TD_DbPINVOKE.OdDbPointCloudDefEx_defaultWidth(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PropState hasProperty(OdGiVisualStyleProperties_Property prop) { 
    PropState ret = (PropState)TD_DbPINVOKE.OdDbPointCloudDefEx_hasProperty(swigCPtr, (int)prop);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult extents(OdGeExtents3d exts) { 
    // The caller's OdGeExtents3d is passed by its native pointer. The return value carries only
    // the status code.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbPointCloudDefEx_extents(swigCPtr, OdGeExtents3d.getCPtr(exts));

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint totalRegionsCount() { 
    uint ret = TD_DbPINVOKE.OdDbPointCloudDefEx_totalRegionsCount(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint totalScansCount() { 
    uint ret = TD_DbPINVOKE.OdDbPointCloudDefEx_totalScansCount(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string coordinateSystemName() { 
    string ret = TD_DbPINVOKE.OdDbPointCloudDefEx_coordinateSystemName(swigCPtr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getRcsFilePath(string guid) { 
    string ret = TD_DbPINVOKE.OdDbPointCloudDefEx_getRcsFilePath(swigCPtr, guid);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getAllRcsFilePaths(OdStringArray list) { 
    // The caller's array is passed by native pointer and nothing is returned, so any paths
    // produced must be read from that array afterwards.
    TD_DbPINVOKE.OdDbPointCloudDefEx_getAllRcsFilePaths(swigCPtr, OdStringArray.getCPtr(list));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) { 
    // Reads this object's fields from the given DWG filer in native code and returns the native
    // status.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbPointCloudDefEx_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) { 
    TD_DbPINVOKE.OdDbPointCloudDefEx_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) { 
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbPointCloudDefEx_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) { 
    TD_DbPINVOKE.OdDbPointCloudDefEx_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static int classVersion() { 
    int ret = TD_DbPINVOKE.OdDbPointCloudDefEx_classVersion();

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can report a native object's class name before any typed
  /// wrapper exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) { 
    string ret = TD_DbPINVOKE.OdDbPointCloudDefEx_getRealClassName(ptr);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Plain forwarders that expose fileType and the inherited drawableType under vb_ names.
  /// </summary>
  public string vb_fileType() { 
    return fileType();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() { 
    return drawableType();
  }
}

}
