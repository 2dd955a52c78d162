/*
 * Wraps an opaque unmanaged pointer so native calls can take it through getCPtr.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_OdDbSurface {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_p_OdDbSurface(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses built this way start with a zero pointer.
  /// </summary>
  protected SWIGTYPE_p_p_OdDbSurface() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_OdDbSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
