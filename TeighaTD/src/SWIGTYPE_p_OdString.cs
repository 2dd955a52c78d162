/*
 * Holds an opaque native pointer as a HandleRef for native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class SWIGTYPE_p_OdString {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdString(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdString() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Returns a zero handle when obj is null, never throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_OdString obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
