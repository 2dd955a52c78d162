namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque native pointer holder; nothing is freed.
/// </summary>
public class SWIGTYPE_p__GUID {
  internal SWIGTYPE_p__GUID(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a zero handle.
  /// </summary>
  protected SWIGTYPE_p__GUID() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p__GUID obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
