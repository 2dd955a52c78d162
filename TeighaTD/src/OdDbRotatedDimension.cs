/*
 * Wraps a native rotated dimension entity for .NET. Each instance holds a handle to the native
 * object and sends every getter and setter through TD_DbPINVOKE, then rethrows any exception the
 * native call left pending. Instances come from createObject or cast, which give ownership either
 * to the caller or to the current MemoryTransaction. Dispose deletes the native object only while
 * this wrapper still owns it. Point getters return new OdGePoint3d wrappers that own their data,
 * while class descriptors come back unowned, and the vb_ methods forward to existing accessors
 * under other names.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbRotatedDimension : OdDbDimension {
  /// <summary>
  /// Handle to the native object as this type; the base class keeps its own handle built from the
  /// upcast pointer, so the two handles may hold different addresses for the same object.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbRotatedDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRotatedDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbRotatedDimension obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // wrapper throwing a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock on this wrapper stops two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before deletion, so a repeated call cannot free the
          // object twice; a non-owning wrapper only drops its handle.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbRotatedDimension(swigCPtr);
        }
        // Zeroing the handle makes any later call on this wrapper pass a null pointer and makes a
        // second Dispose skip straight to the base.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs even when the handle was already zero, so the base handle is released
      // on every call.
      base.Dispose(disposing);
    }
  }

  public static new OdDbRotatedDimension cast(OdRxObject pObj) {
    // When a MemoryTransaction is active, the transaction rather than the caller ends up owning
    // the native object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret_intptr = TD_DbPINVOKE.OdDbRotatedDimension_cast(OdRxObject.getCPtr(pObj));
      OdDbRotatedDimension ret = null;
      if (mt != null)
      {
        // Two wrappers share one pointer: the owning one goes to the transaction and the
        // non-owning one is returned, so disposing the result leaves the native object's lifetime
        // with the transaction.
        mt.AddObject((OdDbRotatedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRotatedDimension), ret_intptr, true));
        ret = (OdDbRotatedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRotatedDimension), ret_intptr, false);
      }
      else
      {
        // With no transaction the returned wrapper owns the pointer, and disposing it deletes the
        // native object.
        ret = (OdDbRotatedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRotatedDimension), ret_intptr, true);
      }
  // A native error is stored as pending during the call and is thrown only here, after the
  // wrappers have been built.
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
      // The descriptor is wrapped without ownership, so disposing it does not delete the native
      // class object.
      OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRotatedDimension_desc(), false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbRotatedDimension_isA(swigCPtr), false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
      // The protocol object is wrapped as a plain OdRxObject without ownership, so disposing the
      // result leaves the native object alone.
      OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbRotatedDimension_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbRotatedDimension createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // Same ownership split as cast, but the pointer comes from a newly created native object.
      IntPtr ret_intptr = TD_DbPINVOKE.OdDbRotatedDimension_createObject();
      OdDbRotatedDimension ret = null;
      if (mt != null)
      {
        mt.AddObject((OdDbRotatedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRotatedDimension), ret_intptr, true));
        ret = (OdDbRotatedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRotatedDimension), ret_intptr, false);
      }
      else
      {
        ret = (OdDbRotatedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRotatedDimension), ret_intptr, true);
      }
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d xLine1Point() {
      // The point wrapper is built with ownership, so each call yields a separate point that the
      // caller may dispose.
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbRotatedDimension_xLine1Point(swigCPtr), true);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXLine1Point(Teigha.Core.OdGePoint3d xLine1Point) {
    // The point's native handle is passed as is; a null point becomes a zero pointer through
    // getCPtr.
    TD_DbPINVOKE.OdDbRotatedDimension_setXLine1Point(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(xLine1Point));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d xLine2Point() {
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbRotatedDimension_xLine2Point(swigCPtr), true);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setXLine2Point(Teigha.Core.OdGePoint3d xLine2Point) {
    TD_DbPINVOKE.OdDbRotatedDimension_setXLine2Point(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(xLine2Point));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d dimLinePoint() {
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbRotatedDimension_dimLinePoint(swigCPtr), true);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDimLinePoint(Teigha.Core.OdGePoint3d dimLinePoint) {
    TD_DbPINVOKE.OdDbRotatedDimension_setDimLinePoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(dimLinePoint));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double oblique() {
    double ret = TD_DbPINVOKE.OdDbRotatedDimension_oblique(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOblique(double oblique) {
    TD_DbPINVOKE.OdDbRotatedDimension_setOblique(swigCPtr, oblique);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double rotation() {
    // The angle passes as a raw double, with no unit conversion or range check on this side.
    double ret = TD_DbPINVOKE.OdDbRotatedDimension_rotation(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotation(double rotation) {
    TD_DbPINVOKE.OdDbRotatedDimension_setRotation(swigCPtr, rotation);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool jogSymbolOn() {
    bool ret = TD_DbPINVOKE.OdDbRotatedDimension_jogSymbolOn(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setJogSymbolOn(bool value) {
    TD_DbPINVOKE.OdDbRotatedDimension_setJogSymbolOn(swigCPtr, value);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d jogSymbolPosition() {
      // Like the other point getters, this returns an owning wrapper, so changing it does not
      // change the entity until setJogSymbolPosition is called.
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbRotatedDimension_jogSymbolPosition(swigCPtr), true);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setJogSymbolPosition(Teigha.Core.OdGePoint3d pt) {
    TD_DbPINVOKE.OdDbRotatedDimension_setJogSymbolPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double jogSymbolHeight() {
    double ret = TD_DbPINVOKE.OdDbRotatedDimension_jogSymbolHeight(swigCPtr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setJogSymbolHeight(double value) {
    TD_DbPINVOKE.OdDbRotatedDimension_setJogSymbolHeight(swigCPtr, value);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    // The native result arrives as an int and is cast to OdResult with no check that it names a
    // defined member.
    int ret = TD_DbPINVOKE.OdDbRotatedDimension_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbRotatedDimension_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbRotatedDimension_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbRotatedDimension_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbRotatedDimension_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbRotatedDimension_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult subGetClassID(IntPtr pClsid) {
    // pClsid is passed through untouched as a raw pointer; nothing here allocates, pins or checks
    // it.
    int ret = TD_DbPINVOKE.OdDbRotatedDimension_subGetClassID(swigCPtr, pClsid);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected new static string getRealClassName(IntPtr ptr) {
  // Static and given a raw pointer, so the native class name can be read before any wrapper for
  // that pointer exists.
  string ret = TD_DbPINVOKE.OdDbRotatedDimension_getRealClassName(ptr);
  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void vb_gripStatus(Teigha.Core.GripStat status) {
    // Each vb_ method only forwards to an accessor under another name and adds no marshalling or
    // checks of its own.
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public double vb_textRotation() {
    return textRotation();
  }

  public double vb_rotation() {
    // Calls this class's own rotation, so it returns the same native value as rotation().
    return rotation();
  }

  public string vb_material() {
    return material();
  }

  /// <summary>
  /// Virtual, unlike most vb_ forwarders here, so subclasses can override it.
  /// </summary>
  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  /// <summary>
  /// Also virtual; it forwards to drawableType with no change.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}
}
