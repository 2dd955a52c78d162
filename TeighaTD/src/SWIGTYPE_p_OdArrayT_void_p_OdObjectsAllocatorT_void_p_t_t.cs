/*
 * Stores an opaque native pointer for interop and returns it through getCPtr. It gives no access
 * to the data it points to.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_void_p_OdObjectsAllocatorT_void_p_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_void_p_OdObjectsAllocatorT_void_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_void_p_OdObjectsAllocatorT_void_p_t_t() {
    // Derived classes start with a zero pointer and no wrapper object, so getCPtr on them returns
    // an empty handle.
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_void_p_OdObjectsAllocatorT_void_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
