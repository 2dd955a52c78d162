/*
 * Wraps a native classification color ramp as a disposable managed object: a name plus an indexed
 * set of colors, each with a visibility flag. Instances made with new own their native ramp and
 * delete it on Dispose or finalization. Wrappers built from a raw pointer own it only when told
 * to. Every call forwards through TD_DbPINVOKE and then rethrows any exception the native side
 * left pending.
 */
namespace Teigha.TD
{

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloudClassificationColorRamp : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native ramp. It is cleared before the delete, so a
  /// repeated Dispose or a later finalizer never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudClassificationColorRamp(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudClassificationColorRamp obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer passes false and shares the delete logic with Dispose(). Dispose() then
  /// suppresses finalization, so the object is not released a second time.
  /// </summary>
  ~OdDbPointCloudClassificationColorRamp() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudClassificationColorRamp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The default and copy constructors each create a new native ramp and own it.
  /// </summary>
  public OdDbPointCloudClassificationColorRamp() : this(TD_DbPINVOKE.new_OdDbPointCloudClassificationColorRamp__SWIG_0(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPointCloudClassificationColorRamp(OdDbPointCloudClassificationColorRamp source) : this(TD_DbPINVOKE.new_OdDbPointCloudClassificationColorRamp__SWIG_1(OdDbPointCloudClassificationColorRamp.getCPtr(source)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbPointCloudClassificationColorRamp Assign(OdDbPointCloudClassificationColorRamp source) {
    // The returned wrapper does not own its pointer, so disposing it leaves the native object
    // alone; this wrapper's ownership is unchanged.
    OdDbPointCloudClassificationColorRamp ret = new OdDbPointCloudClassificationColorRamp(TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_Assign(swigCPtr, OdDbPointCloudClassificationColorRamp.getCPtr(source)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numColors() {
    int ret = TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_numColors(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setNumColors(int count) {
    // count is forwarded without a managed check, and the native status comes back as OdResult.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_setNumColors(swigCPtr, count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdCmEntityColor color(int index) {
    // Returns an owning color wrapper; index is not range-checked on the managed side.
    Teigha.Core.OdCmEntityColor ret = new Teigha.Core.OdCmEntityColor(TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_color(swigCPtr, index), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColor(int index, Teigha.Core.OdCmEntityColor color) {
    TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_setColor(swigCPtr, index, Teigha.Core.OdCmEntityColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool visibility(int index) {
    bool ret = TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_visibility(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVisibility(int index, bool visibility) {
    TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_setVisibility(swigCPtr, index, visibility);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setFrom(OdDbPointCloudClassificationColorRamp source) {
    // A null source is passed as a null pointer.
    TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_setFrom(swigCPtr, OdDbPointCloudClassificationColorRamp.getCPtr(source));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    TD_DbPINVOKE.OdDbPointCloudClassificationColorRamp_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// The vb_ members forward unchanged to name and visibility.
    /// </summary>
    public string vb_name()
    {
        return name();
    }

    public bool vb_visibility(int index)
    {
        return visibility(index);
    }

}

}
