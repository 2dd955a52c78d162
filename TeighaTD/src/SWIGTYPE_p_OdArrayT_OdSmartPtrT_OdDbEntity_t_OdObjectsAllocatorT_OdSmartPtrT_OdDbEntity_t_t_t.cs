/*
 * Holds an opaque native pointer inside a HandleRef so other binding code can pass it to unmanaged
 * calls. The pointer is only stored and handed back: nothing here reads, copies or frees the
 * memory behind it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdDbEntity_t_OdObjectsAllocatorT_OdSmartPtrT_OdDbEntity_t_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdDbEntity_t_OdObjectsAllocatorT_OdSmartPtrT_OdDbEntity_t_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdDbEntity_t_OdObjectsAllocatorT_OdSmartPtrT_OdDbEntity_t_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdDbEntity_t_OdObjectsAllocatorT_OdSmartPtrT_OdDbEntity_t_t_t obj) {
    // A null wrapper turns into a zero pointer, so callers can pass null straight through to
    // native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
