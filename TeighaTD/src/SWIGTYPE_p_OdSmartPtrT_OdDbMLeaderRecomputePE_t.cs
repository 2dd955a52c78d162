/*
 * Wraps an opaque native pointer in a HandleRef so it can be passed back to native calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdSmartPtrT_OdDbMLeaderRecomputePE_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdSmartPtrT_OdDbMLeaderRecomputePE_t(System.IntPtr cPtr, bool futureUse) {
    // Passing this as the HandleRef wrapper keeps this object alive until a native call that uses
    // the handle returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdSmartPtrT_OdDbMLeaderRecomputePE_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdSmartPtrT_OdDbMLeaderRecomputePE_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
