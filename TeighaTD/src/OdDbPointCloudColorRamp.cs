/*
 * Wraps a native color ramp: a named, resizable list of entity colors, each with a visibility
 * flag, addressed by index. It follows the same ownership pattern as the other wrappers, deleting
 * the native ramp on Dispose or finalization only when it owns it. The constructors create owning
 * native ramps, either empty or as a copy. Assign, setFrom and the index accessors forward
 * straight to TD_DbPINVOKE and rethrow any pending native exception.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Teigha.Core;

public class OdDbPointCloudColorRamp : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbPointCloudColorRamp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudColorRamp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdDbPointCloudColorRamp() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // The ownership flag was cleared just before this delete, so a second Dispose skips it.
          TD_DbPINVOKE.delete_OdDbPointCloudColorRamp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public OdDbPointCloudColorRamp()
    : this(TD_DbPINVOKE.new_OdDbPointCloudColorRamp__SWIG_0(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPointCloudColorRamp(OdDbPointCloudColorRamp source)
    : this(TD_DbPINVOKE.new_OdDbPointCloudColorRamp__SWIG_1(OdDbPointCloudColorRamp.getCPtr(source)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPointCloudColorRamp Assign(OdDbPointCloudColorRamp source) {
    // Assignment modifies this native ramp. The returned wrapper is non-owning and built around
    // the address native code returns, so disposing it never deletes a ramp.
    OdDbPointCloudColorRamp returnValue = new OdDbPointCloudColorRamp(TD_DbPINVOKE.OdDbPointCloudColorRamp_Assign(swigCPtr, OdDbPointCloudColorRamp.getCPtr(source)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public int numColors() {
    int returnValue = TD_DbPINVOKE.OdDbPointCloudColorRamp_numColors(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public OdResult setNumColors(int count) {
    // Resizing reports its outcome as an OdResult cast from the native status, not as an
    // exception.
    OdResult returnValue = (OdResult)TD_DbPINVOKE.OdDbPointCloudColorRamp_setNumColors(swigCPtr, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public OdCmEntityColor color(int index) {
    // Unlike Assign, the color wrapper is created owning, so disposing it is up to the caller.
    OdCmEntityColor returnValue = new OdCmEntityColor(TD_DbPINVOKE.OdDbPointCloudColorRamp_color(swigCPtr, index), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setColor(int index, OdCmEntityColor color) {
    // The index is passed through with no managed range check.
    TD_DbPINVOKE.OdDbPointCloudColorRamp_setColor(swigCPtr, index, OdCmEntityColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool visibility(int index) {
    bool returnValue = TD_DbPINVOKE.OdDbPointCloudColorRamp_visibility(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setVisibility(int index, bool visibility) {
    TD_DbPINVOKE.OdDbPointCloudColorRamp_setVisibility(swigCPtr, index, visibility);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrom(OdDbPointCloudColorRamp source) {
    // Copies into this existing ramp, whereas the copy constructor makes a new one.
    TD_DbPINVOKE.OdDbPointCloudColorRamp_setFrom(swigCPtr, OdDbPointCloudColorRamp.getCPtr(source));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    string returnValue = TD_DbPINVOKE.OdDbPointCloudColorRamp_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

  public void setName(string name) {
    TD_DbPINVOKE.OdDbPointCloudColorRamp_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string vb_name()
  {
      // Returns exactly what name() returns.
      return name();
  }

  public bool vb_visibility(int index)
  {
      // Returns exactly what visibility(index) returns, with the same unchecked index.
      return visibility(index);
  }

}

}
