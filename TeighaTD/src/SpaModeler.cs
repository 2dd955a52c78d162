/*
 * Wraps a native SpaModeler module, reached through the OdRxModule base with an upcast pointer,
 * and forwards parameter and tolerance calls to it. Parameters travel in an SPAParameters object:
 * setSPAParameters hands one over and returns a status, while getSPAParameters fills one the
 * caller supplies. Two tolerance values are set together and read back together through out
 * arguments, and a third value has its own getter.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SpaModeler : Teigha.Core.OdRxModule {
  /// <summary>
  /// Hides the base field and keeps the SpaModeler-typed pointer; the base gets the
  /// SpaModeler_SWIGUpcast result.
  /// </summary>
  internal new HandleRef swigCPtr;
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public SpaModeler(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.SpaModeler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(SpaModeler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  object locker = new object();
  /// <summary>
  /// Deletes the native module only when owned, zeroes the handle, then always calls base.Dispose
  /// under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_SpaModeler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose (disposing);
    }
  }

  public virtual Teigha.Core.OdResult setSPAParameters(SPAParameters pParameters) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.SpaModeler_setSPAParameters(swigCPtr, SPAParameters.getCPtr(pParameters));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's SPAParameters object rather than returning a new one.
  /// </summary>
  public virtual void getSPAParameters(SPAParameters pParameters) {
    TD_DbPINVOKE.SpaModeler_getSPAParameters(swigCPtr, SPAParameters.getCPtr(pParameters));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSPAtolerances(double resabs, double resfit) {
    TD_DbPINVOKE.SpaModeler_setSPAtolerances(swigCPtr, resabs, resfit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both out values are assigned by the native call before the pending-exception check, so they
  /// are set even when an exception follows.
  /// </summary>
  public virtual void getSPAtolerances(out double resabs, out double resfit) {
    TD_DbPINVOKE.SpaModeler_getSPAtolerances(swigCPtr, out resabs, out resfit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getSPAresnor() {
    double ret = TD_DbPINVOKE.SpaModeler_getSPAresnor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and declared new; it resolves the class name from a raw pointer, not from this
  /// instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.SpaModeler_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
