/*
 * Wraps a native pointer that the managed side never looks into, exposing it only through getCPtr
 * for interop calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdValue_OdObjectsAllocatorT_OdValue_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdValue_OdObjectsAllocatorT_OdValue_t_t(IntPtr cPtr, bool futureUse) {
    // Using this object as the HandleRef wrapper keeps it from being garbage collected while a
    // native call using the handle is still running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdValue_OdObjectsAllocatorT_OdValue_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdValue_OdObjectsAllocatorT_OdValue_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
