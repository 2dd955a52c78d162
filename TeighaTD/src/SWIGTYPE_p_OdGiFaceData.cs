/*
 * Stores a native address as an opaque handle with nothing to read or change; getCPtr returns it
 * for interop calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdGiFaceData {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdGiFaceData(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdGiFaceData() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Null returns a zero pointer instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_OdGiFaceData obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
