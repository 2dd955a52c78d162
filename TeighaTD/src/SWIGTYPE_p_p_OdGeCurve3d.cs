/*
 * Wraps a native pointer; getCPtr returns it, or a zero pointer for null.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class SWIGTYPE_p_p_OdGeCurve3d {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_OdGeCurve3d(IntPtr cPtr, bool futureUse) {
    // Owning the HandleRef keeps this wrapper alive through platform invoke calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_OdGeCurve3d() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_OdGeCurve3d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
