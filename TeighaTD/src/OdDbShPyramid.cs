/*
 * Wraps a native primitive with a height, a radius, a top radius and a side count, so that managed
 * code can read and set them and file the object in and out through DWG and DXF filers. Each
 * method passes swigCPtr to a TD_DbPINVOKE function and then rethrows any exception the native
 * side left pending. createObject and cast choose the wrapper's ownership from the current
 * MemoryTransaction. Dispose deletes the native object only when the wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbShPyramid : OdDbShPrimitive {
  /// <summary>
  /// The base class gets the pointer converted by OdDbShPyramid_SWIGUpcast, while swigCPtr keeps
  /// the unconverted one. That way base-class calls and this class's calls each pass the pointer
  /// form their own native functions take. cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShPyramid(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShPyramid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a HandleRef with IntPtr.Zero, so native code receives a null pointer
  /// instead of the call throwing here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShPyramid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before delete_OdDbShPyramid, and the handle is zeroed afterwards. A
  /// second Dispose therefore skips this block, and the native object is deleted at most once.
  /// Non-owning wrappers only drop the handle. The base Dispose runs last, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShPyramid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current MemoryTransaction, two wrappers share the pointer returned by
  /// OdDbShPyramid_cast. The owning one is added to the transaction, and the non-owning one is
  /// returned, so this class's Dispose on the result skips the delete. Without a transaction, the
  /// returned wrapper owns the pointer and the caller must dispose it.
  /// </summary>
  public static new OdDbShPyramid cast(OdRxObject pObj) {
    MemoryTransaction memoryTransactionForReturnValue = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr  cPtr = TD_DbPINVOKE.OdDbShPyramid_cast(OdRxObject.getCPtr(pObj));
    OdDbShPyramid ret = null;
    if (memoryTransactionForReturnValue != null)
    {
      OdDbShPyramid tempOwner =  (OdDbShPyramid)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPyramid), cPtr, true);
      memoryTransactionForReturnValue.AddObject(tempOwner);
      ret = (OdDbShPyramid)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPyramid), cPtr, false);
    }
    else
      ret =  (OdDbShPyramid)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPyramid), cPtr, true);
    // The check follows the wrapper creation, so a failure in the native cast still surfaces as a
    // managed exception before anything is returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// desc, isA and queryX wrap their results with the ownership flag false, unlike the wrappers
  /// returned by createObject and cast.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret =  (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShPyramid_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret =  (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShPyramid_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret =  (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbShPyramid_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and splits ownership as cast does: under a current
  /// MemoryTransaction the caller gets a non-owning wrapper, otherwise an owning one.
  /// </summary>
  public static OdDbShPyramid createObject() {
    MemoryTransaction memoryTransactionForReturnValue = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr  cPtr = TD_DbPINVOKE.OdDbShPyramid_createObject();
    OdDbShPyramid ret = null;
    if (memoryTransactionForReturnValue != null)
    {
      OdDbShPyramid tempOwner =  (OdDbShPyramid)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPyramid), cPtr, true);
      memoryTransactionForReturnValue.AddObject(tempOwner);
      ret = (OdDbShPyramid)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPyramid), cPtr, false);
    }
    else
      ret =  (OdDbShPyramid)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShPyramid), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int status is cast to OdResult for the caller to check. The Out methods return
  /// nothing, so a pending exception is their only failure signal.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShPyramid_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShPyramid_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShPyramid_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShPyramid_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbShPyramid_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double radius() {
    double ret = TD_DbPINVOKE.OdDbShPyramid_radius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int sides() {
    int ret = TD_DbPINVOKE.OdDbShPyramid_sides(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double topRadius() {
    double ret = TD_DbPINVOKE.OdDbShPyramid_topRadius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The setters pass the value on unchanged, with no range check on this side. A zero or negative
  /// side count or radius reaches native code as is, and its verdict comes back as the OdResult.
  /// </summary>
  public OdResult setSides(int iSides) {
    int ret = TD_DbPINVOKE.OdDbShPyramid_setSides(swigCPtr, iSides);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult setHeight(double dHeight) {
    int ret = TD_DbPINVOKE.OdDbShPyramid_setHeight(swigCPtr, dHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult setTopRadius(double dTopRadius) {
    int ret = TD_DbPINVOKE.OdDbShPyramid_setTopRadius(swigCPtr, dTopRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult setRadius(double dRadius) {
    int ret = TD_DbPINVOKE.OdDbShPyramid_setRadius(swigCPtr, dRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShPyramid_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ methods only forward to height, nodeId and drawableType. vb_drawableType is new
  /// virtual, hiding any inherited member of that name.
  /// </summary>
  public double vb_height() {
    return this.height();
  }

  public uint vb_nodeId() {
    return this.nodeId();
  }

  public  new virtual OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  } 

  /// <summary>
  /// Holds the unconverted native pointer for this class, separate from the upcast pointer the base
  /// keeps. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}

}
