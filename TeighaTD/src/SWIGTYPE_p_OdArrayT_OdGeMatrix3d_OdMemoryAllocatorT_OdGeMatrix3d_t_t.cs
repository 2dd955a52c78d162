/*
 * Keeps a native address in a HandleRef for interop calls made elsewhere in this assembly.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdGeMatrix3d_OdMemoryAllocatorT_OdGeMatrix3d_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdGeMatrix3d_OdMemoryAllocatorT_OdGeMatrix3d_t_t(IntPtr cPtr, bool futureUse) {
    // Using this as the wrapper keeps the object reachable while the handle is in use.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdGeMatrix3d_OdMemoryAllocatorT_OdGeMatrix3d_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdGeMatrix3d_OdMemoryAllocatorT_OdGeMatrix3d_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
