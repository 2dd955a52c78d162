/*
 * Wraps a native box object so managed code can create one, cast another object to it, read and
 * set its length, width and height, and move its fields through DWG and DXF filers. Each method
 * passes the held native pointer to a TD_DbPINVOKE entry point and then checks
 * SWIGPendingException, so an error raised on the native side surfaces as a managed exception once
 * the call returns. The pointer lives in swigCPtr from construction until Dispose clears it.
 * Whether Dispose deletes the native object depends on the inherited swigCMemOwn flag set through
 * the constructor.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Teigha.TD {
using Core;

public class OdDbShBox : OdDbShPrimitive {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShBox(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShBox_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShBox obj) {
    // A null wrapper maps to a zero handle, so a native call given it receives a null pointer
    // instead of failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The flag is cleared before the delete call and the handle is zeroed afterwards, so a second
    // Dispose finds a zero handle and deletes nothing; base.Dispose still runs on every call.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShBox(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbShBox cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpCast = TD_DbPINVOKE.OdDbShBox_cast(OdRxObject.getCPtr(pObj));
    OdDbShBox res = null;
    if(mt != null)
    {
      // Inside a memory transaction, the wrapper handed to the transaction is built with the flag
      // true and the returned one with false, so the returned object's Dispose skips
      // delete_OdDbShBox and release is left to the transaction; without a transaction the
      // returned wrapper gets true.
      mt.AddObject((OdDbShBox)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBox), tmpCast, true));
      res = (OdDbShBox)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBox), tmpCast, false);
    }
    else
      res = (OdDbShBox)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBox), tmpCast, true);

    // The pending check runs after the wrappers are built, so when it throws, an active
    // transaction has already registered its wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res; 
  }

  public static OdRxClass desc() {
    // The class descriptor is wrapped with the flag false, so disposing the returned OdRxClass
    // does not delete it.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShBox_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbShBox_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbShBox_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbShBox createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmpCast = TD_DbPINVOKE.OdDbShBox_createObject();
    OdDbShBox res = null;
    if(mt != null)
    {
      mt.AddObject((OdDbShBox)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBox), tmpCast, true));
      res = (OdDbShBox)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBox), tmpCast, false);
    }
    else
      res = (OdDbShBox)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShBox), tmpCast, true);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res; 
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is cast to OdResult unchanged; the setLength,
    // setWidth and setHeight methods return their status the same way.
    int ret = TD_DbPINVOKE.OdDbShBox_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShBox_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShBox_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShBox_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double length() {
    double ret = TD_DbPINVOKE.OdDbShBox_length(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double width() {
    double ret = TD_DbPINVOKE.OdDbShBox_width(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbShBox_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult setLength(double dLenght) {
    int ret = TD_DbPINVOKE.OdDbShBox_setLength(swigCPtr, dLenght);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult setWidth(double dWidth) {
    int ret = TD_DbPINVOKE.OdDbShBox_setWidth(swigCPtr, dWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult setHeight(double dHeight) {
    int ret = TD_DbPINVOKE.OdDbShBox_setHeight(swigCPtr, dHeight);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // This method is static and takes a raw pointer rather than an instance, so it reads the class
    // name without needing a wrapper around that pointer.
    string ret = TD_DbPINVOKE.OdDbShBox_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ methods only forward: this one to height(), the next two to the inherited nodeId() and
  /// drawableType().
  /// </summary>
  public double vb_height() {
    return height();
  }

  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() { 
    return drawableType(); 
  }

}

}
