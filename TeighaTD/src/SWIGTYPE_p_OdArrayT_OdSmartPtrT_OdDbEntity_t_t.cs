/*
 * Carries an opaque native pointer through managed code without reading or freeing it; the pointer
 * leaves the class only through getCPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {
public class SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdDbEntity_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdDbEntity_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdDbEntity_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdDbEntity_t_t obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null where a native argument is
    // expected.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
