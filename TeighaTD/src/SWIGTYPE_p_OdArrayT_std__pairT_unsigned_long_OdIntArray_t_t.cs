/*
 * Holds a native pointer that managed code never dereferences, only forwards to native calls
 * through getCPtr.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_std__pairT_unsigned_long_OdIntArray_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_std__pairT_unsigned_long_OdIntArray_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_std__pairT_unsigned_long_OdIntArray_t_t() {
    // Subclasses start with a zero pointer and no wrapper object, the same value getCPtr returns
    // for null.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_std__pairT_unsigned_long_OdIntArray_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
