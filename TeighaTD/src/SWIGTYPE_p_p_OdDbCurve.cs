/*
 * Stores an unmanaged pointer as a HandleRef, and getCPtr returns it, or a zero handle for null.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_p_OdDbCurve {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef ties the pointer to this wrapper's lifetime during native calls.
  /// </summary>
  internal SWIGTYPE_p_p_OdDbCurve(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_p_OdDbCurve() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_p_OdDbCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
