/*
 * Stores an opaque native pointer as a HandleRef for passing to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_int_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_int_t(IntPtr cPtr, bool futureUse) {
    // Using this as the wrapper keeps the object reachable during native calls that use the
    // handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_int_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
