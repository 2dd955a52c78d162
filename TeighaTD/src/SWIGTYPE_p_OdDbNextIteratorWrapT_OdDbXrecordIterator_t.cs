/*
 * Stores an opaque native pointer as a HandleRef that also names this object, so the object stays
 * reachable while a native call uses the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbXrecordIterator_t obj) {
    // Null maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
