/*
 * Keeps a native pointer in a HandleRef so managed code can pass it around and back to native
 * calls.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdMaterialResolver {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdMaterialResolver(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdMaterialResolver() {
    // Derived types start with a zero pointer.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdMaterialResolver obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
