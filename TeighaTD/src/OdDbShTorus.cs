/*
 * Gives managed code access to a native OdDbShTorus object. Each method passes the stored native
 * pointer to a matching TD_DbPINVOKE function, then rethrows any exception the native side left
 * pending, so native errors surface as managed exceptions right after the call. Instances come
 * from createObject, cast or the constructor. cast and createObject consult the current
 * MemoryTransaction to decide whether the returned wrapper or the transaction owns the native
 * object. Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdDbShTorus : OdDbShPrimitive {
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// swigCPtr keeps the pointer as given, while the base constructor receives the pointer converted
  /// by OdDbShTorus_SWIGUpcast, so each level calls native code with the pointer type it expects.
  /// cMemoryOwn goes to the base, and Dispose later reads the inherited swigCMemOwn flag to decide
  /// whether to delete.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShTorus(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShTorus_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native functions
  /// without a separate check.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShTorus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed, so a second Dispose skips the native
      // delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_OdDbShTorus runs, so this wrapper never asks for the
          // same native object to be deleted twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShTorus(swigCPtr);
        }
        // The handle is reset whether or not the wrapper owned the object, so later calls see a
        // zero pointer rather than the old address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs on every call, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With an active transaction, two wrappers share cPtr: an owning one handed to crt.AddObject,
  /// and a non-owning one returned to the caller. Without a transaction, the returned wrapper
  /// itself owns the object, and its Dispose deletes it. The pending-exception check comes after
  /// wrapping, so a native failure is raised only once the wrappers exist.
  /// </summary>
  public static OdDbShTorus cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction crt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShTorus_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbShTorus ret = null;
    if (crt != null){
      crt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShTorus), cPtr, true) as OdDbShTorus);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShTorus), cPtr, false) as OdDbShTorus; 
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShTorus), cPtr, true) as OdDbShTorus;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// desc, isA and queryX wrap their results with ownership false, so the returned wrapper does not
  /// own the native class or protocol object.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShTorus_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShTorus_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShTorus_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// new hides the base class's static createObject, so which one runs depends on the type named in
  /// the call. Ownership follows the same transaction rule as cast.
  /// </summary>
  new public static OdDbShTorus createObject() {
    Teigha.Core.MemoryTransaction crt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbShTorus_createObject();
    OdDbShTorus ret = null;
    if (crt != null){
      crt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShTorus), cPtr, true) as OdDbShTorus);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShTorus), cPtr, false) as OdDbShTorus; 
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShTorus), cPtr, true) as OdDbShTorus;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to OdResult without a range check, so a code with no named enum member
  /// passes through unchanged.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShTorus_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShTorus_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShTorus_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShTorus_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double majorRadius() {
    double ret = TD_DbPINVOKE.OdDbShTorus_majorRadius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double minorRadius() {
    double ret = TD_DbPINVOKE.OdDbShTorus_minorRadius(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value goes straight to native code with no managed-side check, and the returned code
  /// carries the native outcome.
  /// </summary>
  public Teigha.Core.OdResult setMajorRadius(double dMajorRadius) {
    int ret = TD_DbPINVOKE.OdDbShTorus_setMajorRadius(swigCPtr, dMajorRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setMinorRadius(double dMinorRadius) {
    int ret = TD_DbPINVOKE.OdDbShTorus_setMinorRadius(swigCPtr, dMinorRadius);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can run before any wrapper for that pointer
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShTorus_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates to the inherited nodeId.
  /// </summary>
  public uint vb_nodeId() {
	  return nodeId(); 
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); } 
}
}
