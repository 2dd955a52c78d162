/*
 * Wraps an unmanaged pointer without reading what it points to, and nothing here frees it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdGiVisualStyleOperations__Operation {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdGiVisualStyleOperations__Operation(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdGiVisualStyleOperations__Operation() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Null becomes a zero handle, so callers may pass a missing wrapper.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_OdGiVisualStyleOperations__Operation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
