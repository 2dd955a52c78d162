/*
 * Gives a native pointer a managed type so it can be passed around and back into native calls;
 * nothing here frees it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdSmartPtrT_OdDbAnnotationScaleReactor_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdSmartPtrT_OdDbAnnotationScaleReactor_t(IntPtr cPtr, bool futureUse) {
    // The address is stored as given; a zero address is accepted.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdSmartPtrT_OdDbAnnotationScaleReactor_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdSmartPtrT_OdDbAnnotationScaleReactor_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
