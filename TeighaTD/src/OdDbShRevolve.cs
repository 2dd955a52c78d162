/*
 * Wraps a native revolve primitive whose axis point, direction, revolve angle, start angle,
 * options and source entity can be read and set, and which can be filed through DWG and DXF
 * filers. Each call hands swigCPtr to a TD_DbPINVOKE function and rethrows any exception the
 * native side left pending. createObject, cast and revolveEntity return natively built objects and
 * choose the wrapper's ownership from the current MemoryTransaction. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbShRevolve : OdDbShPrimitive {
  /// <summary>
  /// The base receives the pointer from OdDbShRevolve_SWIGUpcast, while swigCPtr keeps the
  /// unconverted pointer used by this class's own native calls. cMemoryOwn controls whether Dispose
  /// deletes.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShRevolve(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShRevolve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns an IntPtr.Zero handle for a null wrapper, so a null argument reaches native code as a
  /// null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShRevolve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the lock, the ownership flag is cleared before delete_OdDbShRevolve and the handle is
  /// zeroed afterwards. A repeated Dispose cannot delete the native object twice. A non-owning
  /// wrapper only loses its handle, and base.Dispose then runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShRevolve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current MemoryTransaction, the owning wrapper over the pointer returned by
  /// OdDbShRevolve_cast goes into the transaction and a non-owning one is returned. Otherwise the
  /// returned wrapper owns the pointer and must be disposed by the caller.
  /// </summary>
  public static new OdDbShRevolve cast(OdRxObject pObj) {
    MemoryTransaction memoryTransactionForReturnValue = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr  cPtr = TD_DbPINVOKE.OdDbShRevolve_cast(OdRxObject.getCPtr(pObj));
    OdDbShRevolve ret = null;
    if (memoryTransactionForReturnValue != null)
    {
      OdDbShRevolve tempOwner =  (OdDbShRevolve)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShRevolve), cPtr, true);
      memoryTransactionForReturnValue.AddObject(tempOwner);
      ret = (OdDbShRevolve)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShRevolve), cPtr, false);
    }
    else
      ret =  (OdDbShRevolve)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShRevolve), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// desc, isA and queryX wrap their results with the ownership flag false.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret =  (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShRevolve_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret =  (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShRevolve_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret =  (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbShRevolve_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast for a freshly created native object.
  /// </summary>
  public static OdDbShRevolve createObject() {
    MemoryTransaction memoryTransactionForReturnValue = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr  cPtr = TD_DbPINVOKE.OdDbShRevolve_createObject();
    OdDbShRevolve ret = null;
    if (memoryTransactionForReturnValue != null)
    {
      OdDbShRevolve tempOwner =  (OdDbShRevolve)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShRevolve), cPtr, true);
      memoryTransactionForReturnValue.AddObject(tempOwner);
      ret = (OdDbShRevolve)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShRevolve), cPtr, false);
    }
    else
      ret =  (OdDbShRevolve)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShRevolve), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int status from native code is cast to OdResult. The Out methods report failure only
  /// through the pending-exception check.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShRevolve_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShRevolve_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned OdGePoint3d is built with its ownership flag true, unlike the non-owning
  /// OdRxClass results of desc and isA.
  /// </summary>
  public OdGePoint3d axisPoint() {
    OdGePoint3d ret =  new OdGePoint3d(TD_DbPINVOKE.OdDbShRevolve_axisPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the point's handle crosses to native code. The native status is returned as OdResult for
  /// the caller to check.
  /// </summary>
  public OdResult setAxisPoint(OdGePoint3d pt) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_setAxisPoint(swigCPtr, OdGePoint3d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Like axisPoint, the returned vector wrapper is created with its ownership flag true.
  /// </summary>
  public OdGeVector3d direction() {
    OdGeVector3d ret =  new OdGeVector3d(TD_DbPINVOKE.OdDbShRevolve_direction(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setDirection(OdGeVector3d pdir) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_setDirection(swigCPtr, OdGeVector3d.getCPtr(pdir));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Angles cross as plain doubles with no conversion or range check on this side, so any unit or
  /// range rule is applied natively.
  /// </summary>
  public double revolveAngle() {
    double ret = TD_DbPINVOKE.OdDbShRevolve_revolveAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setRevolveAngle(double val) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_setRevolveAngle(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public double startAngle() {
    double ret = TD_DbPINVOKE.OdDbShRevolve_startAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setStartAngle(double angle) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_setStartAngle(swigCPtr, angle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// revOpt is passed by handle and no new object is returned. The caller must therefore create
  /// revOpt before the call and read the options from it afterwards, once the OdResult shows
  /// success.
  /// </summary>
  public OdResult getRevolveOptions(OdDbRevolveOptions revOpt) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_getRevolveOptions(swigCPtr, OdDbRevolveOptions.getCPtr(revOpt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult setRevolveOptions(OdDbRevolveOptions revOpt) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_setRevolveOptions(swigCPtr, OdDbRevolveOptions.getCPtr(revOpt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Sets point, direction, angle and options in one native call instead of separate setters.
  /// Because it is declared new, a call made through a base-class reference runs the inherited
  /// setRevolve, not this one.
  /// </summary>
  public new OdResult setRevolve(OdGePoint3d pt, OdGeVector3d pdir, double dRevAng, OdDbRevolveOptions revOpt) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_setRevolve(swigCPtr, OdGePoint3d.getCPtr(pt), OdGeVector3d.getCPtr(pdir), dRevAng, OdDbRevolveOptions.getCPtr(revOpt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Ownership follows the createObject pattern. Under a current MemoryTransaction, an owning
  /// OdDbEntity wrapper is registered there and a non-owning one is returned; otherwise the
  /// returned wrapper owns the native entity.
  /// </summary>
  public OdDbEntity revolveEntity() {
    MemoryTransaction memoryTransactionForReturnValue = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr  cPtr = TD_DbPINVOKE.OdDbShRevolve_revolveEntity(swigCPtr);
    OdDbEntity ret = null;
    if (memoryTransactionForReturnValue != null)
    {
      OdDbEntity tempOwner =  (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
      memoryTransactionForReturnValue.AddObject(tempOwner);
      ret = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, false);
    }
    else
      ret =  (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes only the entity's handle. The pRevolveEnt wrapper's own ownership flag is left as it
  /// was, and the native status comes back as OdResult.
  /// </summary>
  public OdResult setRevolveEntity(OdDbEntity pRevolveEnt) {
    int ret = TD_DbPINVOKE.OdDbShRevolve_setRevolveEntity(swigCPtr, OdDbEntity.getCPtr(pRevolveEnt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShRevolve_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ methods only forward to direction, nodeId and drawableType. vb_drawableType is new
  /// virtual and hides any inherited member of that name.
  /// </summary>
  public OdGeVector3d vb_direction() {
    return this.direction();
  }

  public uint vb_nodeId() {
    return this.nodeId();
  }

  public  new virtual OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  } 

  /// <summary>
  /// Holds the unconverted native pointer, distinct from the upcast one in the base. It is zeroed
  /// by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

}

}
