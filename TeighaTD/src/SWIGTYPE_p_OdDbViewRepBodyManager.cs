namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds a native pointer opaquely; it has no Dispose and never frees it.
/// </summary>
public class SWIGTYPE_p_OdDbViewRepBodyManager {
  internal SWIGTYPE_p_OdDbViewRepBodyManager(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Zero handle for subclasses.
  /// </summary>
  protected SWIGTYPE_p_OdDbViewRepBodyManager() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbViewRepBodyManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
