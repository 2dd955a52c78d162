/*
 * Opaque wrapper for a native pointer that other code can only pass back into native calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_SectArgs {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_SectArgs(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_SectArgs() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_SectArgs obj) {
    // Null yields a zero HandleRef, never an exception.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
