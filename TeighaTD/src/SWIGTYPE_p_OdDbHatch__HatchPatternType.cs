/*
 * Holds an opaque native pointer for interop, and getCPtr maps a null wrapper to a zero handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbHatch__HatchPatternType {
  private HandleRef swigCPtr;

  /// <summary>
  /// Using this object as the wrapper keeps it reachable while a native call uses the handle.
  /// </summary>
  internal SWIGTYPE_p_OdDbHatch__HatchPatternType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbHatch__HatchPatternType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbHatch__HatchPatternType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
