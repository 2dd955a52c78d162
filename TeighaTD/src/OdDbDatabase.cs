using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbDatabase : OdRxObject {
  /// <summary>
  /// Pointer to the native database. The OdRxObject base holds its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer. With cMemoryOwn false, Dispose only forgets the pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDatabase(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDatabase_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDatabase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Reset before deletion so that repeated Dispose calls delete the database once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDatabase(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbDatabase cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDatabase_cast(OdRxObject.getCPtr(pObj));
    OdDbDatabase ret = null;
    // The transaction takes the owning wrapper, and the returned database wrapper does not delete
    // its native object.
    if(mt != null){
      mt.AddObject((OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true));
      ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, false);
    }
    else
      ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDatabase_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDatabase_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDatabase_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbDatabase createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDatabase_createObject();
    OdDbDatabase ret = null;
    if(mt != null){
      mt.AddObject((OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true));
      ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, false);
    }
    else
      ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void audit(OdDbAuditInfo arg0) {
    TD_DbPINVOKE.OdDbDatabase_audit(swigCPtr, OdDbAuditInfo.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public short getATTMODE() {
    short ret = TD_DbPINVOKE.OdDbDatabase_getATTMODE(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each id getter wraps the returned id in a new owning OdDbObjectId, so every call yields a
  /// separate wrapper.
  /// </summary>
  public OdDbObjectId newRegApp(string regAppName) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDatabase_newRegApp(swigCPtr, regAppName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getBlockTableId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDatabase_getBlockTableId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d getINSBASE() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbDatabase_getINSBASE(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// An int cast to the enum is not range-checked, so an unknown native value comes back as an
  /// undefined UnitsValue.
  /// </summary>
  public Teigha.Core.UnitsValue getINSUNITS() {
    Teigha.Core.UnitsValue ret = (Teigha.Core.UnitsValue)TD_DbPINVOKE.OdDbDatabase_getINSUNITS(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getLTSCALE() {
    double ret = TD_DbPINVOKE.OdDbDatabase_getLTSCALE(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getLayerTableId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDatabase_getLayerTableId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getLinetypeTableId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDatabase_getLinetypeTableId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getPlotStyleNameDictionaryId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDatabase_getPlotStyleNameDictionaryId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getTextStyleTableId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDatabase_getTextStyleTableId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getViewportTableId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDatabase_getViewportTableId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getVisualStyleDictionaryId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDatabase_getVisualStyleDictionaryId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.DwgVersion originalFileVersion() {
    Teigha.Core.DwgVersion ret = (Teigha.Core.DwgVersion)TD_DbPINVOKE.OdDbDatabase_originalFileVersion(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// password is marshalled as a managed string. Read errors appear only as the pending exception
  /// rethrown below.
  /// </summary>
  public void readFile(Teigha.Core.OdStreamBuf pStreamBuf, bool allowCPConversion, OdDbAuditInfo pAuditInfo, string password, bool partialLoad) {
    TD_DbPINVOKE.OdDbDatabase_readFile(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf), allowCPConversion, OdDbAuditInfo.getCPtr(pAuditInfo), password, partialLoad);
    // Without this check, a failed read would return as if the database had loaded.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setATTMODE(short val) {
    TD_DbPINVOKE.OdDbDatabase_setATTMODE(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setINSUNITS(Teigha.Core.UnitsValue val) {
    // Passed as a plain int, so any numeric enum value reaches native code unvalidated.
    TD_DbPINVOKE.OdDbDatabase_setINSUNITS(swigCPtr, (int)val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void writeFile(Teigha.Core.OdStreamBuf pStreamBuf, Teigha.TD.SaveType fileType, Teigha.Core.DwgVersion fileVersion, bool saveThumbnailImage) {
    // The save type and version enums are sent as raw integers, so their numbering must match the
    // native side.
    TD_DbPINVOKE.OdDbDatabase_writeFile(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf), (int)fileType, (int)fileVersion, saveThumbnailImage);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbDatabase_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
