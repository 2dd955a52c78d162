/*
 * Holds an opaque native pointer in a HandleRef and hands it to interop calls through getCPtr.
 * Null callers get a zero pointer.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdResBuf__ValueType {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdResBuf__ValueType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdResBuf__ValueType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdResBuf__ValueType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
