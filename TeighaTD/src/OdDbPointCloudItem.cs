/*
 * Managed wrapper for a native point cloud item. It reports the item's extents and point count and
 * draws its points for an OdDbPointCloud entity. It follows the same pattern as the other
 * wrappers: two handles from an upcast constructor, transaction-aware cast and createObject
 * factories, and a pending-exception check after every native call. OdDbPointCloudHostPE.load
 * hands back instances of this class through its reference argument.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloudItem : Teigha.Core.OdRxObject {
  /// <summary>
  /// Native pointer as this class; the base holds the upcast pointer passed by the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn is stored by the base and decides whether Dispose
  /// deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudItem(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudItem obj) {
    // A null wrapper maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under a lock, deletes the native object only if owned, then zeroes the handle so a second call
  /// only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so the same object cannot be deleted twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With an active transaction the owning wrapper is added to it and a non-owning one is returned;
  /// without one, the returned wrapper owns the result.
  /// </summary>
  public static OdDbPointCloudItem cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbPointCloudItem retObj = null;
    if (mt != null)
    {
      ret = TD_DbPINVOKE.OdDbPointCloudItem_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudItem), ret, true) as OdDbPointCloudItem);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudItem), ret, false) as OdDbPointCloudItem;
    }
    else
    {
      ret = TD_DbPINVOKE.OdDbPointCloudItem_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudItem), ret, true) as OdDbPointCloudItem;
    }
    // Converts an error left pending by the native call into a managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return retObj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor, isA and queryX results are wrapped without ownership.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudItem_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudItem_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloudItem_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Creates a new native item with the same transaction-based ownership as cast.
  /// </summary>
  public static OdDbPointCloudItem createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbPointCloudItem retObj = null;
    if (mt != null)
    {
      ret = TD_DbPINVOKE.OdDbPointCloudItem_createObject();
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudItem), ret, true) as OdDbPointCloudItem);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudItem), ret, false) as OdDbPointCloudItem;
    }
    else
    {
      ret = TD_DbPINVOKE.OdDbPointCloudItem_createObject();
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudItem), ret, true) as OdDbPointCloudItem;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return retObj;
  }

  /// <summary>
  /// The extents come back as a new owning wrapper, so disposing it deletes only that native
  /// extents object.
  /// </summary>
  public virtual Teigha.Core.OdGeExtents3d extents() {
    Teigha.Core.OdGeExtents3d ret = new Teigha.Core.OdGeExtents3d(TD_DbPINVOKE.OdDbPointCloudItem_extents(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// The native count is returned as a 64-bit long.
  /// </summary>
  public virtual long pointsCount() {
    long ret = TD_DbPINVOKE.OdDbPointCloudItem_pointsCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// The entity and draw context go over as handles; the boolean result comes straight from the
  /// native call.
  /// </summary>
  public virtual bool worldDrawPoints(OdDbPointCloud pEnt, Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbPointCloudItem_worldDrawPoints(swigCPtr, OdDbPointCloud.getCPtr(pEnt), Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Draws for a viewport and returns nothing, so only a pending exception reports failure.
  /// </summary>
  public virtual void viewportDrawPoints(OdDbPointCloud pEnt, Teigha.Core.OdGiViewportDraw pWd) {
    TD_DbPINVOKE.OdDbPointCloudItem_viewportDrawPoints(swigCPtr, OdDbPointCloud.getCPtr(pEnt), Teigha.Core.OdGiViewportDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Works on a raw pointer and returns the class name the native object reports.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPointCloudItem_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

}

}
