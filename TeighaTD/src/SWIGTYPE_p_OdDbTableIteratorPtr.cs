/*
 * Holds a native pointer in a HandleRef tied to this wrapper, and hands it out through getCPtr for
 * native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class SWIGTYPE_p_OdDbTableIteratorPtr {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbTableIteratorPtr(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbTableIteratorPtr() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbTableIteratorPtr obj) {
    // A null wrapper yields a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
