/*
 * Wraps an unmanaged pointer as an opaque HandleRef that code inside this assembly reads back
 * through the static accessor.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdLineSegInterval_OdMemoryAllocatorT_OdLineSegInterval_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdLineSegInterval_OdMemoryAllocatorT_OdLineSegInterval_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdLineSegInterval_OdMemoryAllocatorT_OdLineSegInterval_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// Passing null returns a handle with IntPtr.Zero rather than throwing, and native code receives
  /// that as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdLineSegInterval_OdMemoryAllocatorT_OdLineSegInterval_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
