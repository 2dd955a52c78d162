/*
 * Wraps an opaque native pointer for passing to native calls, with no release logic.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class SWIGTYPE_p_OdDgElement {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDgElement(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// An empty wrapper: no owner object and a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_OdDgElement() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDgElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
