/*
 * Managed wrapper over a native extended point cloud scan item. Each call forwards a native handle
 * through TD_DbPINVOKE and then rethrows any error the native side left pending. The constructor
 * gives the base class an upcast pointer and keeps the original in swigCPtr, so one instance
 * carries two handles. The factories cast and createObject decide ownership from the current
 * MemoryTransaction, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloudExScanItem : OdDbPointCloudExItem {
  /// <summary>
  /// Native pointer viewed as this class; the base class holds the upcast pointer instead, so calls
  /// specific to this class must pass this handle.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn goes to the base, whose swigCMemOwn flag later
  /// decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudExScanItem(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudExScanItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudExScanItem obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The native delete happens only while this wrapper owns the
  /// object, and the handle is zeroed afterwards, so a second call goes straight to base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so no later path can delete the same native
          // object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudExScanItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With an active transaction, two wrappers are built over the same returned pointer: an owning
  /// one handed to the transaction and a non-owning one returned to the caller, so disposing the
  /// result leaves the native object alive. Without a transaction the returned wrapper owns it.
  /// </summary>
  public static OdDbPointCloudExScanItem cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbPointCloudExScanItem retObj = null;
    if (mt != null)
    {
      ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExScanItem), ret, true) as OdDbPointCloudExScanItem);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExScanItem), ret, false) as OdDbPointCloudExScanItem;
    }
    else
    {
      ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExScanItem), ret, true) as OdDbPointCloudExScanItem;
    }
    // Native errors are recorded as pending instead of crossing the boundary; this check turns one
    // into a managed exception, after any wrappers above were already created.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return retObj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing it never deletes the native
    // descriptor.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudExScanItem_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudExScanItem_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership; callers cast it further if
    // they need a specific type.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloudExScanItem_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Creates a new native instance; ownership follows the same transaction rule as cast.
  /// </summary>
  public static OdDbPointCloudExScanItem createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbPointCloudExScanItem retObj = null;
    if (mt != null)
    {
      ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_createObject();
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExScanItem), ret, true) as OdDbPointCloudExScanItem);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExScanItem), ret, false) as OdDbPointCloudExScanItem;
    }
    else
    {
      ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_createObject();
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExScanItem), ret, true) as OdDbPointCloudExScanItem;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return retObj;
  }

  /// <summary>
  /// This query and the next two forward to the native item and return its answer unchanged.
  /// </summary>
  public virtual bool hasRGB() {
    bool ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_hasRGB(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual bool hasNormals() {
    bool ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_hasNormals(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public virtual bool hasIntensity() {
    bool ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_hasIntensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// The scan id is marshalled from native memory into a managed string by the P/Invoke layer.
  /// </summary>
  public virtual string getScanId() {
    string ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_getScanId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Works on a raw pointer, so no wrapper is needed; the name comes from the native object itself.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPointCloudExScanItem_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

}

}
