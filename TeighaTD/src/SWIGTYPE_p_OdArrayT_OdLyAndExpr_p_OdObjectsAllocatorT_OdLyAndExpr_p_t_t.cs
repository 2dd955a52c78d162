/*
 * Wraps an opaque unmanaged pointer in a HandleRef so it can be passed to native calls, and
 * getCPtr turns a null wrapper into a zero handle.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdLyAndExpr_p_OdObjectsAllocatorT_OdLyAndExpr_p_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdLyAndExpr_p_OdObjectsAllocatorT_OdLyAndExpr_p_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor gives subclasses a zero handle with no wrapper object.
  /// </summary>
  protected SWIGTYPE_p_OdArrayT_OdLyAndExpr_p_OdObjectsAllocatorT_OdLyAndExpr_p_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdLyAndExpr_p_OdObjectsAllocatorT_OdLyAndExpr_p_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
