/*
 * Wraps an unmanaged pointer as an opaque HandleRef that getCPtr returns for native calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdBrMesh2d {
  internal SWIGTYPE_p_OdBrMesh2d(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdBrMesh2d() {
    // Subclasses start with a zero pointer and no wrapper attached to the handle.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdBrMesh2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
