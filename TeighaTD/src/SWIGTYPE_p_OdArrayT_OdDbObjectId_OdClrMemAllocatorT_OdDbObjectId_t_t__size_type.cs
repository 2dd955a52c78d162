namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque pointer holder with no Dispose; it never frees the native memory it points to.
/// </summary>
public class SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type {
  /// <summary>
  /// futureUse is ignored.
  /// </summary>
  internal SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
}

}
