/*
 * Holds a native address as a HandleRef for internal interop calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbBlendOptions {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbBlendOptions(IntPtr cPtr, bool futureUse) {
    // Tying the handle to this keeps the wrapper alive during a native call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbBlendOptions() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbBlendOptions obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
