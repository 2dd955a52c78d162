/*
 * Stores a native address for managed code to pass back unchanged; getCPtr is how callers take it
 * out for a native call.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_std__pairT_OdDbObjectId_OdIntArray_t_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_std__pairT_OdDbObjectId_OdIntArray_t_t(IntPtr cPtr, bool futureUse) {
    // Storing this keeps the wrapper reachable while a native call uses the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_std__pairT_OdDbObjectId_OdIntArray_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_std__pairT_OdDbObjectId_OdIntArray_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
