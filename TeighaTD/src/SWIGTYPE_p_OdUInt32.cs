/*
 * Opaque holder of a native pointer; getCPtr returns the stored HandleRef, or a zero one when
 * given null.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {
public class SWIGTYPE_p_OdUInt32 {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdUInt32(IntPtr cPtr, bool futureUse) {
    // The HandleRef ties the pointer to this wrapper, keeping it alive during native calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdUInt32() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdUInt32 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
