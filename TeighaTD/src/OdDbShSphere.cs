/*
 * Wraps a native sphere primitive with a single radius, exposing it for reading, setting and DWG
 * or DXF filing. Each method passes swigCPtr to a TD_DbPINVOKE function and then rethrows any
 * exception the native side left pending. createObject and cast decide ownership from the current
 * MemoryTransaction, and Dispose deletes the native object only for owning wrappers.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbShSphere : OdDbShPrimitive {
  /// <summary>
  /// The base stores the pointer converted by OdDbShSphere_SWIGUpcast, and swigCPtr keeps the
  /// unconverted one for this class's own native calls. cMemoryOwn tells Dispose whether to delete.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShSphere(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShSphere_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to an IntPtr.Zero handle, so native code gets a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShSphere obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before delete_OdDbShSphere and zeroing the handle after it keep a second
  /// Dispose from deleting again. The base Dispose runs last, under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShSphere(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current MemoryTransaction, an owning wrapper is added to it and a non-owning one over
  /// the same pointer is returned. Without one, the returned wrapper owns the pointer and the
  /// caller must dispose it.
  /// </summary>
  public static new OdDbShSphere cast(OdRxObject pObj) {
    MemoryTransaction memoryTransactionForReturnValue = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr  cPtr = TD_DbPINVOKE.OdDbShSphere_cast(OdRxObject.getCPtr(pObj));
    OdDbShSphere ret = null;
    if (memoryTransactionForReturnValue != null)
    {
      OdDbShSphere tempOwner =  (OdDbShSphere)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSphere), cPtr, true);
      memoryTransactionForReturnValue.AddObject(tempOwner);
      ret = (OdDbShSphere)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSphere), cPtr, false);
    }
    else
      ret =  (OdDbShSphere)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSphere), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// desc, isA and queryX wrap their results with the ownership flag false.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret =  (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShSphere_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret =  (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShSphere_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret =  (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbShSphere_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership split as cast for a newly created native sphere.
  /// </summary>
  public static OdDbShSphere createObject() {
    MemoryTransaction memoryTransactionForReturnValue = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr  cPtr = TD_DbPINVOKE.OdDbShSphere_createObject();
    OdDbShSphere ret = null;
    if (memoryTransactionForReturnValue != null)
    {
      OdDbShSphere tempOwner =  (OdDbShSphere)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSphere), cPtr, true);
      memoryTransactionForReturnValue.AddObject(tempOwner);
      ret = (OdDbShSphere)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSphere), cPtr, false);
    }
    else
      ret =  (OdDbShSphere)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShSphere), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int status is cast to OdResult. dwgOutFields and dxfOutFields report failure only
  /// through the pending-exception check.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShSphere_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShSphere_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShSphere_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShSphere_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double radius() {
    double ret = TD_DbPINVOKE.OdDbShSphere_radius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The radius is forwarded unchanged with no check on this side, so zero or negative values reach
  /// native code, whose verdict is returned as OdResult.
  /// </summary>
  public OdResult setRadius(double dRadius) {
    int ret = TD_DbPINVOKE.OdDbShSphere_setRadius(swigCPtr, dRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShSphere_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ methods only forward to nodeId and drawableType. vb_drawableType is new virtual,
  /// hiding any inherited member of that name.
  /// </summary>
  public uint vb_nodeId() {
    return this.nodeId();
  }

  public  new virtual OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  } 

  /// <summary>
  /// Holds the unconverted native pointer for this class, separate from the base's upcast pointer.
  /// Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}

}
