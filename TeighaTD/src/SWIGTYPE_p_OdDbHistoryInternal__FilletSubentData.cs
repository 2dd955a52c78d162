/*
 * Keeps a native pointer in a HandleRef so internal code can pass it to interop calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbHistoryInternal__FilletSubentData {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbHistoryInternal__FilletSubentData(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbHistoryInternal__FilletSubentData() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbHistoryInternal__FilletSubentData obj) {
    // A null argument gives a zero handle instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
