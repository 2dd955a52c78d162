/*
 * Wraps an opaque native pointer in a HandleRef that only code inside this assembly can create or
 * read.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__vectorT_OdSmartPtrT_OdDb3dSolid_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_std__vectorT_OdSmartPtrT_OdDb3dSolid_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__vectorT_OdSmartPtrT_OdDb3dSolid_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_OdSmartPtrT_OdDb3dSolid_t_t obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
