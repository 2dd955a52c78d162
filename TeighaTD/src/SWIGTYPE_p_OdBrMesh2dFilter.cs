/*
 * Wraps an unmanaged pointer as an opaque HandleRef that getCPtr returns for native calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdBrMesh2dFilter {
  internal SWIGTYPE_p_OdBrMesh2dFilter(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdBrMesh2dFilter() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdBrMesh2dFilter obj) {
    // A null argument maps to a zero-pointer handle; otherwise the stored handle is returned
    // unchanged.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
