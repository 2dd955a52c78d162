/*
 * Keeps an opaque native pointer for passing to unmanaged calls. The wrapper itself performs no
 * reads, writes or frees.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdObjectsAllocatorT_OdDbSubentId_t__size_type {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdObjectsAllocatorT_OdDbSubentId_t__size_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdObjectsAllocatorT_OdDbSubentId_t__size_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdObjectsAllocatorT_OdDbSubentId_t__size_type obj) {
    // Null input and the protected constructor both give the same zero handle, so native code sees
    // a null pointer either way.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
