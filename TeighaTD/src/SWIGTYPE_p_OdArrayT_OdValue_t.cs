/*
 * Keeps a native pointer as an opaque HandleRef that managed code can only pass along.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {
public class SWIGTYPE_p_OdArrayT_OdValue_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdValue_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdValue_t() {
    // A subclass built this way holds a zero pointer, the same value getCPtr gives for null.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdValue_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
