/*
 * Wraps a native point-cloud clipping object so managed code can set its shape and Z range and
 * read them back. Every public method passes the stored handle to a TD_DbPINVOKE entry point, then
 * rethrows any exception the native side left pending. The wrapper deletes the native object on
 * Dispose or finalization only when it owns it. The handle is cleared afterwards, so the delete
 * runs at most once.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Teigha.Core;

public class OdDbPointCloudClipping : IDisposable {
  /// <summary>
  /// Native address, wrapped with this object as its holder. It is set to zero once disposed, after
  /// which getCPtr hands back the zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. The IntPtr constructor lets the caller
  /// choose; the public default constructor always passes true.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbPointCloudClipping(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudClipping obj) {
    // A null wrapper maps to a zero handle, so a null argument, as in IsEqual, reaches native code
    // as a null pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbPointCloudClipping() {
    // The finalizer takes the same path as an explicit Dispose, because Dispose(bool) never looks
    // at its flag.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the native object has already been released or forgotten, so
    // finalization would only repeat a no-op.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps the handle check and the handle reset together when Dispose is
    // called concurrently.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated call cannot delete the
          // same object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudClipping(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned; a non-owning wrapper just forgets the
        // address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public enum ClipType {
    /// <summary>
    /// type() casts the native integer straight to this enum, so these numbers must match it: box
    /// is 1, rectangle 2, polyline 3.
    /// </summary>
    CT_BOX = 1,
    CT_RECTANGLE = 2,
    CT_POLYLINE = 3
  }

  public OdDbPointCloudClipping()
    : this(TD_DbPINVOKE.new_OdDbPointCloudClipping(), true) {
    // The check runs after the native object is created and wrapped as owned. If it throws, the
    // unreachable wrapper's finalizer is what deletes the native object.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(OdDbPointCloudClipping arg0) {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudClipping_IsEqual(swigCPtr, OdDbPointCloudClipping.getCPtr(arg0));
    // Every wrapper method uses this pattern: the native call records an error, and this check
    // turns it into a managed exception before the result is returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public bool isValid() {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudClipping_isValid(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public short length() {
    short returnValue = TD_DbPINVOKE.OdDbPointCloudClipping_length(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setBox(OdGePoint3d arg0, OdGePoint3d arg1) {
    TD_DbPINVOKE.OdDbPointCloudClipping_setBox(swigCPtr, OdGePoint3d.getCPtr(arg0), OdGePoint3d.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setRectangle(OdGePoint2d arg0, OdGePoint2d arg1) {
    TD_DbPINVOKE.OdDbPointCloudClipping_setRectangle(swigCPtr, OdGePoint2d.getCPtr(arg0), OdGePoint2d.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBoundary(OdGePoint2dArray arg0) {
    TD_DbPINVOKE.OdDbPointCloudClipping_setBoundary(swigCPtr, OdGePoint2dArray.getCPtr(arg0).Handle);
    // Only the raw address crossed the boundary, so nothing else keeps arg0 reachable during the
    // call. KeepAlive stops its finalizer from releasing the native array before the native call
    // returns.
    GC.KeepAlive(arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult dwgInFields(OdDbDwgFiler pFiler) {
    OdResult returnValue = (OdResult)TD_DbPINVOKE.OdDbPointCloudClipping_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPointCloudClipping_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult returnValue = (OdResult)TD_DbPINVOKE.OdDbPointCloudClipping_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void dxfOutFields(OdDbDxfFiler pFiler, out int ind1, out int ind2, out int ind3) {
    // The native call writes the three integers through out parameters; the managed side neither
    // sets nor checks them.
    TD_DbPINVOKE.OdDbPointCloudClipping_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler), out ind1, out ind2, out ind3);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPointCloudClipping.ClipType type() {
    // The cast is unchecked, so an integer outside 1 to 3 still arrives as a ClipType value with
    // no named member.
    OdDbPointCloudClipping.ClipType returnValue = (OdDbPointCloudClipping.ClipType)TD_DbPINVOKE.OdDbPointCloudClipping_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setZMax(double arg0) {
    TD_DbPINVOKE.OdDbPointCloudClipping_setZMax(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setZMin(double arg0) {
    TD_DbPINVOKE.OdDbPointCloudClipping_setZMin(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double zMax() {
    double returnValue = TD_DbPINVOKE.OdDbPointCloudClipping_zMax(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public double zMin() {
    double returnValue = TD_DbPINVOKE.OdDbPointCloudClipping_zMin(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setInverted(bool arg0) {
    TD_DbPINVOKE.OdDbPointCloudClipping_setInverted(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInverted() {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudClipping_isInverted(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public OdGePoint2dArray vertices() {
    // The array wrapper is created with the ownership flag false.
    OdGePoint2dArray returnValue = new OdGePoint2dArray(TD_DbPINVOKE.OdDbPointCloudClipping_vertices(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public OdDbPointCloudClipping.ClipType vb_type()
  {
      // Returns exactly what type() returns.
      return type();
  }

}

}
