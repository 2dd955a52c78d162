/*
 * Opaque wrapper around a native pointer that callers may only give back to native code.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbXrefObjectId {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbXrefObjectId(global::System.IntPtr cPtr, bool futureUse) {
    // Ties the pointer to this wrapper so it stays alive during interop calls.
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbXrefObjectId() {
    swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbXrefObjectId obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }
}

}
