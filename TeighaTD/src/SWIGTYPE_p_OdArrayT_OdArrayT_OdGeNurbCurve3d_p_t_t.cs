/*
 * Carries an opaque unmanaged pointer that native calls get through getCPtr, since the class
 * exposes nothing else.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdArrayT_OdGeNurbCurve3d_p_t_t {
  internal SWIGTYPE_p_OdArrayT_OdArrayT_OdGeNurbCurve3d_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdArrayT_OdGeNurbCurve3d_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdArrayT_OdGeNurbCurve3d_p_t_t obj) {
    // Passing null yields a handle to IntPtr.Zero, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
