/*
 * Wraps a native block-begin entity in a managed class whose methods pass the pointer in swigCPtr
 * to functions in TD_DbPINVOKE, then turn the results into managed wrappers or OdResult values.
 * Instances come from the constructor, from cast or from createObject. The last two choose
 * ownership by whether a memory transaction is current. After each native call, any pending native
 * exception is rethrown as a managed one. Dispose deletes the native object only while this
 * wrapper owns it, then hands on to the base class.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbBlockBegin : OdDbEntity {
  /// <summary>
  /// Pointer typed as this class; the base keeps its own upcast pointer to the same object, and
  /// each level clears its own in Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  /// <summary>
  /// The base receives the upcast pointer while the original is kept here; cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockBegin(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockBegin_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockBegin obj) {
    // A null wrapper maps to a zero handle, so native code is given a null pointer instead of this
    // method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, so a second Dispose finds it false and cannot
          // free the object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockBegin(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called even when the handle was already zero, so the base can always release its own
      // handle.
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockBegin cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockBegin_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockBegin retObj = null;
    if (mt != null) {
      // With a transaction open, the transaction takes an owning wrapper and so controls when the
      // object is deleted. The caller gets a second, non-owning wrapper over the same pointer,
      // whose Dispose deletes nothing.
      mt.AddObject((OdDbBlockBegin)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ret, true));
      retObj = (OdDbBlockBegin)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ret, false);
    }
    else {
      // With no transaction, the returned wrapper owns the object.
      retObj = (OdDbBlockBegin)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Descriptors are wrapped without ownership, so disposing the result leaves the native class
  /// object alive; isA and queryX do the same.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockBegin_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockBegin_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockBegin_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbBlockBegin createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockBegin_createObject();
    OdDbBlockBegin retObj = null;
    if (mt != null) {
      mt.AddObject((OdDbBlockBegin)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ret, true));
      retObj = (OdDbBlockBegin)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ret, false);
    }
    else {
      retObj = (OdDbBlockBegin)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockBegin), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// The native status int is cast to OdResult unchanged; the DWG, DXF and R12 filer methods and
  /// subGetGeomExtents all follow this pattern.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockBegin_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockBegin_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockBegin_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockBegin_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockBegin_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockBegin_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    int ret = TD_DbPINVOKE.OdDbBlockBegin_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult dxfIn(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockBegin_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Works from a raw pointer and needs no wrapper instance; new hides the base class's static of
  /// the same name.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockBegin_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members below forward to inherited accessors and make no native call of their own.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public string vb_material() {
    return material();
  }

  public new virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}
}
