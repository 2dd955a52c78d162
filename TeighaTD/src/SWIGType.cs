/*
 * Two wrapper classes each hold one native pointer in a HandleRef and hand it to other code in the
 * assembly through a static getCPtr, which maps a null wrapper to a zero pointer. Neither class
 * reads, frees or checks the pointer; it is only carried.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_std__mapT_OdDbHandle_OdTfRevisionControl__ChangeType_std__lessT_OdDbHandle_t_t__key_type {
  /// <summary>
  /// Passing this as the HandleRef owner keeps the wrapper from being collected while a platform
  /// invoke call is using the pointer.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_OdDbHandle_OdTfRevisionControl__ChangeType_std__lessT_OdDbHandle_t_t__key_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A subclass built this way starts with a zero pointer and no owning object.
  /// </summary>
  protected SWIGTYPE_p_std__mapT_OdDbHandle_OdTfRevisionControl__ChangeType_std__lessT_OdDbHandle_t_t__key_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  private HandleRef swigCPtr;

  /// <summary>
  /// A null wrapper gives a zero pointer instead of a null reference error, so callers can pass a
  /// missing wrapper straight through.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_OdDbHandle_OdTfRevisionControl__ChangeType_std__lessT_OdDbHandle_t_t__key_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}
public class SWIGTYPE_p_std__mapT_OdDbHandle_OdTfRevisionControl__ChangeType_std__lessT_OdDbHandle_t_t__mapped_type {
  /// <summary>
  /// Same pattern as the first class: the wrapper itself becomes the HandleRef owner.
  /// </summary>
  internal SWIGTYPE_p_std__mapT_OdDbHandle_OdTfRevisionControl__ChangeType_std__lessT_OdDbHandle_t_t__mapped_type(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_std__mapT_OdDbHandle_OdTfRevisionControl__ChangeType_std__lessT_OdDbHandle_t_t__mapped_type() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  private HandleRef swigCPtr;

  /// <summary>
  /// Same null-to-zero mapping as the first class's getCPtr.
  /// </summary>
  internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_OdDbHandle_OdTfRevisionControl__ChangeType_std__lessT_OdDbHandle_t_t__mapped_type obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
