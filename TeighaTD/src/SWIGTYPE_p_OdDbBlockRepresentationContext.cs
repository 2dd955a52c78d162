/*
 * Pairs an unmanaged pointer with its managed wrapper in a HandleRef, which code inside this
 * assembly reads through the static accessor.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbBlockRepresentationContext {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbBlockRepresentationContext(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbBlockRepresentationContext() {
    // The protected form leaves the address at zero.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbBlockRepresentationContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
