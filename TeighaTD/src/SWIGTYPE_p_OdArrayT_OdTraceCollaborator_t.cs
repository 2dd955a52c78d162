/*
 * Keeps an opaque native pointer in a HandleRef and returns it through getCPtr; no member here
 * reads, copies or frees the data it points to.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t obj) {
    // A null wrapper maps to a zero handle rather than throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
