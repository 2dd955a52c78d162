/*
 * Wraps a native event sink whose onChanged hands an OdSmEvent code and an OdSmPersist component
 * to native code. Disposal deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

public class OdSmEvents : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSmEvents(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEvents_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEvents obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmEvents(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void onChanged(OdSmEvent event_, OdSmPersist comp) {
    // The enum is sent as its int value, and a null comp becomes a zero pointer through getCPtr.
    TD_DbPINVOKE.OdSmEvents_onChanged(swigCPtr, (int)event_, OdSmPersist.getCPtr(comp));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Asks native code for the class name of the object at a raw pointer, without building a
    // wrapper.
    string ret = TD_DbPINVOKE.OdSmEvents_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
