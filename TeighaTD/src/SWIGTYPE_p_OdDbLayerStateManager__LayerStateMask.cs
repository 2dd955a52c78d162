/*
 * Carries an opaque unmanaged pointer as a HandleRef, which native calls receive through getCPtr.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_OdDbLayerStateManager__LayerStateMask {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_OdDbLayerStateManager__LayerStateMask(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The protected constructor gives subclasses a zero handle with no wrapper object.
  /// </summary>
  protected SWIGTYPE_p_OdDbLayerStateManager__LayerStateMask() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdDbLayerStateManager__LayerStateMask obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
