/*
 * Exposes a native OdDbShWedge through a managed wrapper. Each method forwards swigCPtr to a
 * TD_DbPINVOKE function and turns a pending native exception into a thrown one before returning.
 * The wrapper carries three dimensions, read with length, width and height and written with
 * setters that return OdResult codes. DWG and DXF filing overrides hand a filer's pointer to
 * native code. Wrappers come from createObject or cast, where the current MemoryTransaction
 * decides ownership, and Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbShWedge : OdDbShPrimitive {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base stores the pointer after OdDbShWedge_SWIGUpcast, while swigCPtr keeps the unconverted
  /// one used for the OdDbShWedge_* calls below.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShWedge(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShWedge_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper instead of throwing.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShWedge obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on this serialises Dispose calls on the same wrapper, so the ownership flag and the
    // handle change together.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing swigCMemOwn first means a repeated Dispose cannot reach delete_OdDbShWedge
          // again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShWedge(swigCPtr);
        }
        // A non-owning wrapper also drops its handle here, leaving the native object to whichever
        // wrapper owns it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Inside a transaction, cast yields two wrappers over one cPtr: the owning one is kept by crt,
  /// and the one returned is marked false. Outside a transaction, the single returned wrapper is
  /// the owner, and its Dispose deletes the native wedge.
  /// </summary>
  public static OdDbShWedge cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction crt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShWedge_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbShWedge ret = null;
    if (crt != null){
      crt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShWedge), cPtr, true) as OdDbShWedge);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShWedge), cPtr, false) as OdDbShWedge; 
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShWedge), cPtr, true) as OdDbShWedge;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShWedge_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShWedge_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol object comes back in a non-owning OdRxObject wrapper, typed only as the base
  /// class.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShWedge_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides the base's static createObject. The transaction check then decides which wrapper
  /// owns the freshly created native object.
  /// </summary>
  new public static OdDbShWedge createObject() {
    Teigha.Core.MemoryTransaction crt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShWedge_createObject();
    OdDbShWedge ret = null;
    if (crt != null){
      crt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShWedge), cPtr, true) as OdDbShWedge);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShWedge), cPtr, false) as OdDbShWedge; 
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShWedge), cPtr, true) as OdDbShWedge;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The In methods return the native status as OdResult, while dwgOutFields and dxfOutFields
  /// return nothing, so a write failure can show only as a pending native exception.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShWedge_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShWedge_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShWedge_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShWedge_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double length() {
    double ret = TD_DbPINVOKE.OdDbShWedge_length(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double width() {
    double ret = TD_DbPINVOKE.OdDbShWedge_width(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbShWedge_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchecked here, and the returned OdResult carries the native
  /// outcome.
  /// </summary>
  public Teigha.Core.OdResult setLength(double dLenght) {
    int ret = TD_DbPINVOKE.OdDbShWedge_setLength(swigCPtr, dLenght);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setWidth(double dWidth) {
    int ret = TD_DbPINVOKE.OdDbShWedge_setWidth(swigCPtr, dWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setHeight(double dHeight) {
    int ret = TD_DbPINVOKE.OdDbShWedge_setHeight(swigCPtr, dHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShWedge_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the same value as height.
  /// </summary>
  public double vb_height() {
	return height();
  }

  public uint vb_nodeId() {
	return nodeId(); 
  }

  /// <summary>
  /// Declared virtual so a subclass can override it; here it returns this object's drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); } 
}
}
