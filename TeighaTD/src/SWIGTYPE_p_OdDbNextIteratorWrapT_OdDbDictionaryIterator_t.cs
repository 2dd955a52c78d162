/*
 * Keeps an opaque native pointer in a HandleRef and never frees it; getCPtr passes that handle to
 * native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbNextIteratorWrapT_OdDbDictionaryIterator_t obj) {
    // A null wrapper becomes a zero pointer, so native calls get null instead of a null reference
    // error.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
