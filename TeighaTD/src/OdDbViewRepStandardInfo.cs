/*
 * Wraps a native view-representation standard info object held through a pointer and exposes six
 * enumeration-valued settings through calls into TD_DbPINVOKE. Each setter converts its enum to
 * int and each getter converts the returned int back to the enum. After each native call, a
 * pending native exception is rethrown as a managed one. The ownership flag decides whether
 * disposal deletes the native object, and disposal zeroes the handle so a second disposal does
 * nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbViewRepStandardInfo : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper reachable for the duration of each native call,
  /// and the handle is zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; cleared before the delete so
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepStandardInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepStandardInfo obj) {
    // A null wrapper yields a zero handle, so native code receives a null pointer instead of a
    // managed dereference failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbViewRepStandardInfo() {
    // The finalizer passes false; the body releases the native object the same way in both paths.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the instance keeps concurrent Dispose and finalizer runs from deleting the native
    // object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepStandardInfo(swigCPtr);
        }
        // Zeroed even when not owned, so later disposal skips everything.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdDbViewRepStandard.DpiResolutionType dpiResolutionType { set {
      // No range check: any value cast to the enum reaches native code unchanged.
      TD_DbPINVOKE.OdDbViewRepStandardInfo_dpiResolutionType_set(swigCPtr, (int)value);
      // Native failures are recorded as pending during the call and raised only here, after it
      // returns.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      // Integers with no matching enum member still cast without error.
      OdDbViewRepStandard.DpiResolutionType ret = (OdDbViewRepStandard.DpiResolutionType)TD_DbPINVOKE.OdDbViewRepStandardInfo_dpiResolutionType_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same pattern as dpiResolutionType: int conversion on set and get, then a pending-exception
  /// check.
  /// </summary>
  public OdDbViewRepStandard.ProjectionType projectionType { set {
      TD_DbPINVOKE.OdDbViewRepStandardInfo_projectionType_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdDbViewRepStandard.ProjectionType ret = (OdDbViewRepStandard.ProjectionType)TD_DbPINVOKE.OdDbViewRepStandardInfo_projectionType_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDbViewRepStandard.SectionThreadEndDisplayType sectionThreadEndDisplayType { set {
      TD_DbPINVOKE.OdDbViewRepStandardInfo_sectionThreadEndDisplayType_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdDbViewRepStandard.SectionThreadEndDisplayType ret = (OdDbViewRepStandard.SectionThreadEndDisplayType)TD_DbPINVOKE.OdDbViewRepStandardInfo_sectionThreadEndDisplayType_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDbViewRepStandard.CircularThreadEdgeDisplayType circularThreadEdgeDisplayType { set {
      TD_DbPINVOKE.OdDbViewRepStandardInfo_circularThreadEdgeDisplayType_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdDbViewRepStandard.CircularThreadEdgeDisplayType ret = (OdDbViewRepStandard.CircularThreadEdgeDisplayType)TD_DbPINVOKE.OdDbViewRepStandardInfo_circularThreadEdgeDisplayType_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public OdDbViewRepStandard.PreviewDisplayType previewDisplayType { set {
      TD_DbPINVOKE.OdDbViewRepStandardInfo_previewDisplayType_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdDbViewRepStandard.PreviewDisplayType ret = (OdDbViewRepStandard.PreviewDisplayType)TD_DbPINVOKE.OdDbViewRepStandardInfo_previewDisplayType_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Follows the same conversion and exception-check pattern as the properties above.
  /// </summary>
  public OdDbViewRepStandard.SynergyVersion synergyVersion { set {
      TD_DbPINVOKE.OdDbViewRepStandardInfo_synergyVersion_set(swigCPtr, (int)value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      OdDbViewRepStandard.SynergyVersion ret = (OdDbViewRepStandard.SynergyVersion)TD_DbPINVOKE.OdDbViewRepStandardInfo_synergyVersion_get(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public OdDbViewRepStandardInfo() : this(TD_DbPINVOKE.new_OdDbViewRepStandardInfo(), true) {
    // A failure reported by native construction surfaces here as a managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
