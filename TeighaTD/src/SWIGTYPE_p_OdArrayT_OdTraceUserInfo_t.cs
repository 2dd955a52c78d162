/*
 * Holds a native pointer in a HandleRef paired with this object, so the wrapper stays reachable
 * while an interop call uses the handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t() {
    // Subclasses start with a zero pointer and no owning wrapper.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
