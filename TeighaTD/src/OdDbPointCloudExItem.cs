/*
 * Wraps a native point-cloud item and exposes its extents, its point count and the drawing of its
 * points into world or viewport draw contexts. OdDbPointCloudExHostPE returns instances of it from
 * loadRcs and loadRcp. Each call forwards to TD_DbPINVOKE with the held handle and then rethrows
 * any pending native error. OdDbPointCloudExProjItem derives from it and hands this constructor an
 * upcast pointer. Its Dispose runs this one last, after clearing the shared ownership flag.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloudExItem : Teigha.Core.OdRxObject {
  /// <summary>
  /// Pointer at this level of the hierarchy. A subclass passes its upcast pointer here and keeps
  /// its own pointer separately.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudExItem(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudExItem_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudExItem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited. When a derived Dispose has already deleted the object and
        // cleared the flag, this step only drops the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudExItem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbPointCloudExItem cast(Teigha.Core.OdRxObject pObj) {
    // With a transaction open, the transaction owns the native object and the caller receives a
    // non-owning wrapper; without one, the returned wrapper owns it.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloudExItem_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdDbPointCloudExItem ret = null;
	if(mt != null) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExItem), cPtr, true) as OdDbPointCloudExItem);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExItem), cPtr, false) as OdDbPointCloudExItem;
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExItem), cPtr, true) as OdDbPointCloudExItem;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The descriptor wrapper does not own its native class object.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudExItem_desc(), false) as Teigha.Core.OdRxClass;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudExItem_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloudExItem_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public new static OdDbPointCloudExItem createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Same ownership split as cast, applied to a newly created item.
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloudExItem_createObject();
	OdDbPointCloudExItem ret = null;
	if(mt != null) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExItem), cPtr, true) as OdDbPointCloudExItem);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExItem), cPtr, false) as OdDbPointCloudExItem;
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExItem), cPtr, true) as OdDbPointCloudExItem;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public virtual Teigha.Core.OdGeExtents3d extents() {
    // Built with ownership true, so the returned extents wrapper frees the native object it wraps.
    Teigha.Core.OdGeExtents3d ret = new Teigha.Core.OdGeExtents3d(TD_DbPINVOKE.OdDbPointCloudExItem_extents(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ulong pointsCount() {
    // The unsigned 64-bit count comes straight from native code with no conversion.
    ulong ret = TD_DbPINVOKE.OdDbPointCloudExItem_pointsCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool worldDrawPoints(Teigha.Core.OdGiWorldDraw pWd) {
    // A null pWd reaches native code as a null pointer via getCPtr. The bool is the native result,
    // passed through unchanged.
    bool ret = TD_DbPINVOKE.OdDbPointCloudExItem_worldDrawPoints(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void viewportDrawPoints(Teigha.Core.OdGiViewportDraw pVd) {
    // Returns nothing, so a native failure shows only as a pending exception thrown on the next
    // line.
    TD_DbPINVOKE.OdDbPointCloudExItem_viewportDrawPoints(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr)
  {
    // Gets the native class name for a raw pointer without building a wrapper.
    string ret = TD_DbPINVOKE.OdDbPointCloudExItem_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

}

}
