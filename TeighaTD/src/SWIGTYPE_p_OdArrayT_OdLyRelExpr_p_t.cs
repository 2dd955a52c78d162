/*
 * Carries an unmanaged address as a HandleRef for interop use within this assembly, and exposes
 * nothing else.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdArrayT_OdLyRelExpr_p_t {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdArrayT_OdLyRelExpr_p_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Subclasses start with a zero address and no wrapper object attached.
  /// </summary>
  protected SWIGTYPE_p_OdArrayT_OdLyRelExpr_p_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdLyRelExpr_p_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
