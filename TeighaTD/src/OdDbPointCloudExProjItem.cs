/*
 * Wraps a native point-cloud project item and extends OdDbPointCloudExItem with queries over the
 * scans it references. These cover absolute and relative RCS file paths, listed or looked up by
 * guid, and totals of scan items, regions and scans. They also give a coordinate system name and
 * flags for RGB, normals and intensity. Like its base, each method forwards to TD_DbPINVOKE with
 * its own handle and rethrows any pending native error. The constructor gives the base an upcast
 * pointer and keeps the derived pointer here; Dispose tears down this level before the base.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloudExProjItem : OdDbPointCloudExItem {
  /// <summary>
  /// Derived-level pointer. The base holds the upcast one, and both come from the same native
  /// object in the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudExProjItem(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudExProjItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudExProjItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited flag is cleared before the delete, so base.Dispose, which checks the
          // same flag, skips its own delete and only zeroes its handle. The object is freed once,
          // through this type's entry point.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudExProjItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbPointCloudExProjItem cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Same transaction ownership split as the base cast, but the native cast targets the project
    // item type.
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloudExProjItem_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdDbPointCloudExProjItem ret = null;
	if(mt != null) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExProjItem), cPtr, true) as OdDbPointCloudExProjItem);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExProjItem), cPtr, false) as OdDbPointCloudExProjItem;
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExProjItem), cPtr, true) as OdDbPointCloudExProjItem;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The descriptor is wrapped without ownership and is never deleted by this wrapper.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudExProjItem_desc(), false) as Teigha.Core.OdRxClass;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudExProjItem_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloudExProjItem_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public new static OdDbPointCloudExProjItem createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // A newly created project item follows the same ownership rule as cast.
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloudExProjItem_createObject();
	OdDbPointCloudExProjItem ret = null;
	if(mt != null) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExProjItem), cPtr, true) as OdDbPointCloudExProjItem);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExProjItem), cPtr, false) as OdDbPointCloudExProjItem;
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExProjItem), cPtr, true) as OdDbPointCloudExProjItem;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public virtual void getAllRcsFilePaths(Teigha.Core.OdStringArray list) {
    // Returns nothing: the paths come back through the caller-supplied list, which is passed by
    // its native handle.
    TD_DbPINVOKE.OdDbPointCloudExProjItem_getAllRcsFilePaths(swigCPtr, Teigha.Core.OdStringArray.getCPtr(list));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getAllRcsRelativeFilePaths(Teigha.Core.OdStringArray list) {
    // Fills the list the same way as getAllRcsFilePaths, with the relative form of each path.
    TD_DbPINVOKE.OdDbPointCloudExProjItem_getAllRcsRelativeFilePaths(swigCPtr, Teigha.Core.OdStringArray.getCPtr(list));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ulong getTotalAmountOfScanItems() {
    // Scan items are counted as 64-bit unsigned, while the region and scan totals below are
    // 32-bit.
    ulong ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_getTotalAmountOfScanItems(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getTotalRegionsCount() {
    uint ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_getTotalRegionsCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getTotalScansCount() {
    uint ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_getTotalScansCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getCoordinateSystemName() {
    // The native string result is marshalled into a managed string.
    string ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_getCoordinateSystemName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte hasRGB() {
    // Passes through the raw signed byte from native code without converting it to bool;
    // hasNormals and hasIntensity do the same.
    sbyte ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_hasRGB(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte hasNormals() {
    sbyte ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_hasNormals(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual sbyte hasIntensity() {
    sbyte ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_hasIntensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getRcsFilePath(string guid) {
    // The guid string goes to native code unchanged, and the matching RCS file path comes back as
    // a managed string.
    string ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_getRcsFilePath(swigCPtr, guid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getRcsRelativeFilePath(string guid) {
    // Relative counterpart of getRcsFilePath, taking the same guid argument.
    string ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_getRcsRelativeFilePath(swigCPtr, guid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr)
  {
    // Gets the native class name for a raw pointer without building a wrapper.
    string ret = TD_DbPINVOKE.OdDbPointCloudExProjItem_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

}

}
