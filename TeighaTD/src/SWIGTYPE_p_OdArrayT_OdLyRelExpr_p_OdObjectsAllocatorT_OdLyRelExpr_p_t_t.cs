/*
 * Wraps an opaque native pointer in a HandleRef that getCPtr hands back for native calls; nothing
 * here reads or frees the data it points at.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdLyRelExpr_p_OdObjectsAllocatorT_OdLyRelExpr_p_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdLyRelExpr_p_OdObjectsAllocatorT_OdLyRelExpr_p_t_t(System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdLyRelExpr_p_OdObjectsAllocatorT_OdLyRelExpr_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdLyRelExpr_p_OdObjectsAllocatorT_OdLyRelExpr_p_t_t obj) {
    // A null wrapper maps to a zero pointer, so callers may pass null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
