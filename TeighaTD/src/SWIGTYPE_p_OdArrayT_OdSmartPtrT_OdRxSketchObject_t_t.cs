namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque holder of a native pointer; it has no Dispose and never releases the memory.
/// </summary>
public class SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdRxSketchObject_t_t {
  internal SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdRxSketchObject_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives subclasses a zero handle.
  /// </summary>
  protected SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdRxSketchObject_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdRxSketchObject_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
