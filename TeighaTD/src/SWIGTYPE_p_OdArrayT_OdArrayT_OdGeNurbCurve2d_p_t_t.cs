/*
 * Carries an opaque unmanaged pointer that native calls get through getCPtr, since the class
 * exposes nothing else.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdArrayT_OdGeNurbCurve2d_p_t_t {
  internal SWIGTYPE_p_OdArrayT_OdArrayT_OdGeNurbCurve2d_p_t_t(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this wrapper keeps the wrapper reachable while a native call is
    // using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdArrayT_OdGeNurbCurve2d_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdArrayT_OdGeNurbCurve2d_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
