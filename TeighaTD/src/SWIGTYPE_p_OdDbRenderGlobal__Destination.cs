/*
 * Wraps a raw native address opaquely; its only use is being handed back to native code through
 * getCPtr.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbRenderGlobal__Destination {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbRenderGlobal__Destination(global::System.IntPtr cPtr, bool futureUse) {
    // Pairing the pointer with this keeps the wrapper alive while a call uses it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbRenderGlobal__Destination() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbRenderGlobal__Destination obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
