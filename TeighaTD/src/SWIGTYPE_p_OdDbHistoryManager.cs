/*
 * Stores an unmanaged pointer in a HandleRef that getCPtr returns when it is passed to native
 * calls.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbHistoryManager {
  internal SWIGTYPE_p_OdDbHistoryManager(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdDbHistoryManager() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbHistoryManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only the constructors assign this field, so each wrapper keeps the pointer it was built with.
  /// </summary>
  private HandleRef swigCPtr;
}

}
