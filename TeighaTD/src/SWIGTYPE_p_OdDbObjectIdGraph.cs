/*
 * Carries a native pointer as an opaque handle with no members of its own, only passing it back
 * into interop calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbObjectIdGraph {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbObjectIdGraph(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbObjectIdGraph() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero pointer rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbObjectIdGraph obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
