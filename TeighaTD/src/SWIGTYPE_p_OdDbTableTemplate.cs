/*
 * Keeps a native pointer as an opaque token, exposing it only through getCPtr for passing into
 * interop calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbTableTemplate {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbTableTemplate(global::System.IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbTableTemplate() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbTableTemplate obj) {
    // Null gives a zero HandleRef, which native code receives as a null pointer.
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
