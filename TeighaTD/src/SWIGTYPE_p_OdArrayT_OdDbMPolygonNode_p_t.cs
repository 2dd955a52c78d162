/*
 * Carries a native pointer opaquely between native calls; an instance is made only from an
 * existing address or, for subclasses, with a zero one.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdDbMPolygonNode_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdDbMPolygonNode_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdDbMPolygonNode_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdDbMPolygonNode_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
