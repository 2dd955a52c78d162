/*
 * Standalone wrapper, not derived from OdRxObject, for a native style object that holds intensity
 * range values, thresholds and two colours. It implements IDisposable, with a finaliser as a
 * fallback. Getters and setters each move one value to or from the native object, and
 * intensityColor asks it for the colour of a given value. The four filer methods read and write
 * its fields through DWG or DXF filers, and an instance built by the parameterless constructor
 * owns its native object.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloudIntensityStyle : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object on dispose; cleared once the delete has
  /// run.
  /// </summary>
  protected bool swigCMemOwn;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false the native object is never deleted by this
  /// wrapper.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudIntensityStyle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudIntensityStyle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was not called, because Dispose suppresses finalisation; the cleanup
  /// below does not depend on the flag passed.
  /// </summary>
  ~OdDbPointCloudIntensityStyle() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks the instance, deletes the native object only if owned, then zeroes the handle so
  /// repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudIntensityStyle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a new native object that this wrapper owns; the pending-error check runs after the
  /// wrapper has been built.
  /// </summary>
  public OdDbPointCloudIntensityStyle() : this(TD_DbPINVOKE.new_OdDbPointCloudIntensityStyle(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public double intensityHighThreshold() {
    double ret = TD_DbPINVOKE.OdDbPointCloudIntensityStyle_intensityHighThreshold(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public double intensityLowThreshold() {
    double ret = TD_DbPINVOKE.OdDbPointCloudIntensityStyle_intensityLowThreshold(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public double maxIntensity() {
    double ret = TD_DbPINVOKE.OdDbPointCloudIntensityStyle_maxIntensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public double minIntensity() {
    double ret = TD_DbPINVOKE.OdDbPointCloudIntensityStyle_minIntensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// The setters pass the value through unchanged, with no checking on this side.
  /// </summary>
  public void setIntensityHighThreshold(double arg0) {
    TD_DbPINVOKE.OdDbPointCloudIntensityStyle_setIntensityHighThreshold(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void setIntensityLowThreshold(double arg0) {
    TD_DbPINVOKE.OdDbPointCloudIntensityStyle_setIntensityLowThreshold(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void setMaxIntensity(double arg0) {
    TD_DbPINVOKE.OdDbPointCloudIntensityStyle_setMaxIntensity(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void setMinIntensity(double arg0) {
    TD_DbPINVOKE.OdDbPointCloudIntensityStyle_setMinIntensity(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  /// <summary>
  /// Only the native handle of arg0 crosses over to the native setter.
  /// </summary>
  public void setColorBottom(ArgbColor arg0) {
    TD_DbPINVOKE.OdDbPointCloudIntensityStyle_setColorBottom(swigCPtr, ArgbColor.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public void setColorTop(ArgbColor arg0) {
    TD_DbPINVOKE.OdDbPointCloudIntensityStyle_setColorTop(swigCPtr, ArgbColor.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public ArgbColor intensityColor(double arg0) {
    // The returned colour is wrapped with ownership, so disposing it deletes the native colour.
    ArgbColor ret = new ArgbColor(TD_DbPINVOKE.OdDbPointCloudIntensityStyle_intensityColor(swigCPtr, arg0), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Reading returns an OdResult from the native code; the writing counterparts return nothing, so
  /// only a pending exception reports their failures.
  /// </summary>
  public Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudIntensityStyle_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPointCloudIntensityStyle_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudIntensityStyle_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPointCloudIntensityStyle_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

}

}
