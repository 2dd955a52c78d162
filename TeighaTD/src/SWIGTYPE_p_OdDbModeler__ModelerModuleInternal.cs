/*
 * Stores a native pointer for interop calls; the class only carries the handle and adds no
 * behaviour of its own.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbModeler__ModelerModuleInternal {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbModeler__ModelerModuleInternal(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbModeler__ModelerModuleInternal() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbModeler__ModelerModuleInternal obj) {
    // Null maps to a zero handle with no wrapper, so callers need no null check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
