/*
 * Wraps a native enumerator of named custom property values. next marshals the property name
 * through unmanaged memory and fills the value object passed in by the caller. reset sends the
 * enumeration back to its start, and native errors are rethrown after each call.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;

public class OdSmEnumCustomPropertyValue : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmEnumCustomPropertyValue(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmEnumCustomPropertyValue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmEnumCustomPropertyValue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

	protected override void Dispose(bool disposing) { lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdSmEnumCustomPropertyValue(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
  }}

  public virtual bool next(ref string propname, OdSmCustomPropertyValue ppValue) {
    // Copies the caller's name into a UTF-16 CoTaskMem buffer, because the native side can only
    // read and replace it as a raw pointer.
    IntPtr propnamePtr = Marshal.StringToCoTaskMemUni(propname); 
    // Keeps the original buffer address, so a replaced pointer can be detected and the original
    // buffer can still be freed.
    IntPtr propnamePtr_initial = propnamePtr; 
    try {
      // The name pointer is passed by ref so the native side can return a new one. ppValue is
      // passed as a handle, which is zero for null. The bool result comes straight from the native
      // call.
      bool ret = TD_DbPINVOKE.OdSmEnumCustomPropertyValue_next(swigCPtr, ref propnamePtr, OdSmCustomPropertyValue.getCPtr(ppValue));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } finally {
      // The name is read back only when the native side changed the pointer; otherwise propname
      // keeps its input value.
      if (propnamePtr != propnamePtr_initial) { propname = Marshal.PtrToStringUni(propnamePtr); }
      // Runs on success and on exception, releasing the buffer allocated above.
      Marshal.FreeCoTaskMem(propnamePtr_initial);
    }
  }

  public virtual void reset() {
    TD_DbPINVOKE.OdSmEnumCustomPropertyValue_reset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Looks up the native class name from a raw pointer.
  /// </summary>
  new protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdSmEnumCustomPropertyValue_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private object locker = new object();

}

}
