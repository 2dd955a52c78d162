/*
 * Opaque holder for a native address that offers nothing beyond returning that address for interop
 * calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbRenderGlobal__Procedure {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbRenderGlobal__Procedure(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbRenderGlobal__Procedure() {
    // Subclasses built this way start with a zero pointer and no owning wrapper.
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbRenderGlobal__Procedure obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
