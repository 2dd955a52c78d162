/*
 * Opaque handle for a native pointer; the object exposes no data and exists so the pointer can
 * travel between interop calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdGiMrDiagnosticGridMode {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdGiMrDiagnosticGridMode(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdGiMrDiagnosticGridMode() {
    // Leaves the pointer zero with no owning wrapper.
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdGiMrDiagnosticGridMode obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
