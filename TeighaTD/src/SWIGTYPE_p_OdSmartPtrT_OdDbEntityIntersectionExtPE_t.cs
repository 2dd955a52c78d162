namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque holder of a native pointer; it has no Dispose, so the memory is never released here.
/// </summary>
public class SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t {
  internal SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Zero handle for subclasses.
  /// </summary>
  protected SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdSmartPtrT_OdDbEntityIntersectionExtPE_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
