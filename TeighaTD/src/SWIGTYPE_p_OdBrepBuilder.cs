/*
 * Stores an unmanaged pointer in a HandleRef that getCPtr returns when it is passed to native
 * calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdBrepBuilder {
  internal SWIGTYPE_p_OdBrepBuilder(IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this wrapper keeps the wrapper reachable while a native call is
    // using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdBrepBuilder() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdBrepBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
