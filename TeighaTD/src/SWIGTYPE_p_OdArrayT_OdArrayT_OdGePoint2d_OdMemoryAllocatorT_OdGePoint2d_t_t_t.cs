/*
 * Keeps a native pointer in a HandleRef so managed code can carry it between native calls; no
 * member here reads, copies or frees the memory behind it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdArrayT_OdGePoint2d_OdMemoryAllocatorT_OdGePoint2d_t_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdArrayT_OdGePoint2d_OdMemoryAllocatorT_OdGePoint2d_t_t_t(IntPtr cPtr, bool futureUse) {
    // Storing this as the wrapper keeps the object reachable while a native call uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdArrayT_OdGePoint2d_OdMemoryAllocatorT_OdGePoint2d_t_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdArrayT_OdGePoint2d_OdMemoryAllocatorT_OdGePoint2d_t_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
