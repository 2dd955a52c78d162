/*
 * Converts drawing-database values between managed wrappers and native OdRxValue objects through
 * TD_DbPINVOKE, using one numbered trio per type. For each index N, rxvalue_create_DRAWING_N puts
 * a managed value into a new OdRxValue, rxvalue_cast_DRAWING_N reads an OdRxValue back as that
 * type, and getNativeTypeName_DRAWING_N returns the string the native side reports for the same
 * index. Class wrappers cross by the handle from their getCPtr, while enums cross as int and come
 * back through a plain numeric cast. Every helper, and the public constructor, checks
 * SWIGPendingException after its native call, so a native error surfaces as a managed exception
 * instead of a result. An instance holds only a native handle and an ownership flag, which Dispose
 * releases once.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so the native object made by the public constructor can be released
/// deterministically; the finalizer is the fallback when Dispose is never called.
/// </summary>
public class OdRxValueHelpers_DRAWING : global::System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable while the
  /// pointer is inside a native call. Dispose resets it to a zero handle, and that zero test is
  /// what turns later Dispose calls into no-ops.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting, so the delete runs at most once even if Dispose is entered again.
  /// </summary>
  protected bool swigCMemOwn;

  private object locker = new object();

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will delete it. The
  /// attribute hides this overload from editor completion; the parameterless constructor at the end
  /// reaches it with a freshly created native object and true.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxValueHelpers_DRAWING(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Pairing the pointer with this wrapper stops the garbage collector from finalizing the
    // wrapper while the handle is being passed to native code.
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls. A null wrapper maps to a HandleRef with a
  /// zero pointer rather than throwing, so native code receives a null pointer in that case.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdRxValueHelpers_DRAWING obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose() was never called, because Dispose() suppresses finalization. It
  /// passes false because other managed objects may already have been finalized by the time this
  /// runs.
  /// </summary>
  ~OdRxValueHelpers_DRAWING() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Takes the object off the finalization queue once cleanup is done. A later Dispose(false)
    // would find a zero handle and do nothing anyway, but this avoids the extra finalizer pass.
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read here: the explicit and finalizer paths release the native
  /// object in exactly the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance makes the handle test, the delete and the reset one step, so a
    // Dispose() call racing the finalizer or another thread cannot delete the same native object
    // twice.
    lock(this) {
      // A zero handle means the object was already disposed or never wrapped anything; in that
      // case nothing is done.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the native delete, so that if Dispose is reached again, ownership is
          // already gone and the delete is not repeated.
          swigCMemOwn = false;
          // Deletes the native object only when this wrapper owns it. A non-owning wrapper just
          // drops its pointer and leaves the native object alone.
          TD_DbPINVOKE.delete_OdRxValueHelpers_DRAWING(swigCPtr);
        }
        // Reset in both the owning and the non-owning case, so getCPtr afterward yields a zero
        // handle and the outer test skips the whole block.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the block table record id to native code as the handle returned by
  /// OdDbBlockTableRecordId.getCPtr, then wraps the OdRxValue pointer that comes back. A zero
  /// pointer yields null instead of a wrapper.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_0(OdDbBlockTableRecordId from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_0(OdDbBlockTableRecordId.getCPtr(from));
    // The OdRxValue wrapper is built with false as its second argument. The cast helpers pass true
    // to the wrappers they build from returned pointers.
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
// The pending-exception test runs after the wrapper exists, so a native error still throws here
// and the freshly built ret is simply dropped.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the OdRxValue back as a block table record id. The pointer returned by the native cast
  /// is wrapped with true, and because new never yields null, the result is always an object.
  /// </summary>
  private static OdDbBlockTableRecordId rxvalue_cast_DRAWING_0(global::Teigha.Core.OdRxValue from) {
    OdDbBlockTableRecordId ret = new OdDbBlockTableRecordId(TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_0(global::Teigha.Core.OdRxValue.getCPtr(from)), true);
// If the native cast recorded an error, it is rethrown here instead of the wrapper being returned.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the string the native side reports for index 0. The value comes straight from
  /// TD_DbPINVOKE, with only the pending-exception check in between.
  /// </summary>
  private static string getNativeTypeName_DRAWING_0() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_0();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same create pattern as index 0, applied to OdDbObjectId: the id crosses as the handle from
  /// OdDbObjectId.getCPtr, and a zero native result maps to null.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_1(OdDbObjectId from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_1(OdDbObjectId.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer returned for an OdDbObjectId cast with true, so the new OdDbObjectId wrapper
  /// is flagged the same way as every class-wrapper cast outside indices 6 and 44.
  /// </summary>
  private static OdDbObjectId rxvalue_cast_DRAWING_1(global::Teigha.Core.OdRxValue from) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_1(global::Teigha.Core.OdRxValue.getCPtr(from)), true);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Type string for index 1. Nothing is cached, so each call crosses into native code again.
  /// </summary>
  private static string getNativeTypeName_DRAWING_1() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_1();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates an OdRxValue holding an OdCmColor. The color crosses by the handle from
  /// OdCmColor.getCPtr, and the OdRxValue that comes back is wrapped as a separate object from the
  /// color.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_2(OdCmColor from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_2(OdCmColor.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Extracts an OdCmColor by wrapping the returned native pointer with true in a fresh OdCmColor.
  /// Two casts of the same OdRxValue therefore yield two distinct managed wrappers.
  /// </summary>
  private static OdCmColor rxvalue_cast_DRAWING_2(global::Teigha.Core.OdRxValue from) {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_2(global::Teigha.Core.OdRxValue.getCPtr(from)), true);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Type string for index 2, pairing with the OdCmColor create and cast helpers above.
  /// </summary>
  private static string getNativeTypeName_DRAWING_2() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_2();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sweep options cross by the handle from OdDbSweepOptions.getCPtr. As with every create helper
  /// in this class, a zero pointer from native means null is returned rather than a wrapper.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_3(OdDbSweepOptions from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_3(OdDbSweepOptions.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a new OdDbSweepOptions around the pointer from the native cast, passing true. The check
  /// that follows can throw after this wrapper has already been made.
  /// </summary>
  private static OdDbSweepOptions rxvalue_cast_DRAWING_3(global::Teigha.Core.OdRxValue from) {
    OdDbSweepOptions ret = new OdDbSweepOptions(TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_3(global::Teigha.Core.OdRxValue.getCPtr(from)), true);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_3() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_3();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The date is passed by the handle of its OdDbDate wrapper, not as a managed date value;
  /// OdDbDate.getCPtr supplies the pointer handed to native code.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_4(OdDbDate from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_4(OdDbDate.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an OdDbDate wrapper built with true over the pointer from the native cast. Callers get
  /// a new wrapper on each call.
  /// </summary>
  private static OdDbDate rxvalue_cast_DRAWING_4(global::Teigha.Core.OdRxValue from) {
    OdDbDate ret = new OdDbDate(TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_4(global::Teigha.Core.OdRxValue.getCPtr(from)), true);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_4() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_4();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cell ranges use the same handle-based create as the other class wrappers, and a zero native
  /// pointer turns into null.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_5(OdCellRange from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_5(OdCellRange.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result in a new OdCellRange, passing true. This is the same flag every
  /// class-wrapper cast here uses, apart from the transaction-aware casts at indices 6 and 44.
  /// </summary>
  private static OdCellRange rxvalue_cast_DRAWING_5(global::Teigha.Core.OdRxValue from) {
    OdCellRange ret = new OdCellRange(TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_5(global::Teigha.Core.OdRxValue.getCPtr(from)), true);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Type string for index 5, the cell range trio.
  /// </summary>
  private static string getNativeTypeName_DRAWING_5() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_5();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vertex is sent by the handle from OdDb3dPolylineVertex.getCPtr, like the value wrappers
  /// above; only the cast side differs for this type.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_6(OdDb3dPolylineVertex from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_6(OdDb3dPolylineVertex.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is built through Helpers.odrxCreateObjectInternalUniversal with
  /// typeof(OdDb3dPolylineVertex) rather than with new. The current memory transaction decides
  /// which wrapper gets the true flag.
  /// </summary>
  private static OdDb3dPolylineVertex rxvalue_cast_DRAWING_6(global::Teigha.Core.OdRxValue from) {
    // Fetched before the native call. A null result means no transaction is current, and the else
    // branch runs.
    global::Teigha.Core.MemoryTransaction _memTr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();;
    // The native cast runs before any wrapper exists. Its raw pointer is then wrapped once or
    // twice, depending on whether a transaction is current.
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_6(global::Teigha.Core.OdRxValue.getCPtr(from));
    OdDb3dPolylineVertex ret = null;
    if(_memTr != null) {
      // With a transaction current, a wrapper created with true over cPtr is handed to the
      // transaction. The caller then receives a second wrapper over the same pointer, created with
      // false, so only the transaction's copy carries the true flag.
      _memTr.AddObject(((OdDb3dPolylineVertex)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex),cPtr, true)));
      ret = (OdDb3dPolylineVertex) global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex),cPtr, false);
    }
    else {
      // With no transaction, the single wrapper returned to the caller is the one created with
      // true.
      ret = (OdDb3dPolylineVertex)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3dPolylineVertex),cPtr, true);
    }
// Checked only after wrapping. On a native error the wrappers already exist, and in the
// transaction case one is already registered with it, before the exception is thrown.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Type string for index 6. It does not involve the memory transaction logic used by the cast
  /// above.
  /// </summary>
  private static string getNativeTypeName_DRAWING_6() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_6();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A 3D rectangle crosses by its handle from OdRectangle3d.getCPtr, and the resulting OdRxValue
  /// wrapper is built with false.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_7(OdRectangle3d from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_7(OdRectangle3d.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh OdRectangle3d created with true over the pointer from native. As for indices 0
  /// to 5, no memory transaction is consulted.
  /// </summary>
  private static OdRectangle3d rxvalue_cast_DRAWING_7(global::Teigha.Core.OdRxValue from) {
    OdRectangle3d ret = new OdRectangle3d(TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_7(global::Teigha.Core.OdRxValue.getCPtr(from)), true);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_7() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_7();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// From index 8 on, most helpers take enums. The value is cast to int, so a member whose
  /// underlying value is 2 crosses as the plain integer 2, and which enum it belongs to is conveyed
  /// only by the numbered entry point called.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_8(DuplicateRecordCloning from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_8((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static DuplicateRecordCloning rxvalue_cast_DRAWING_8(global::Teigha.Core.OdRxValue from) {
    // The int returned by native code is cast straight back to DuplicateRecordCloning. C# does not
    // check that a matching member exists, so an unnamed value such as 99 would come back as
    // (DuplicateRecordCloning)99.
    DuplicateRecordCloning ret = (DuplicateRecordCloning)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_8(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Type string for index 8, the DuplicateRecordCloning trio.
  /// </summary>
  private static string getNativeTypeName_DRAWING_8() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_8();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LineSpacingStyle comes from Teigha.Core rather than this namespace, but it is marshalled the
  /// same way, as its int value.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_9(global::Teigha.Core.LineSpacingStyle from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_9((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int from native is cast back to Teigha.Core.LineSpacingStyle without a range check, since
  /// any int is a valid value of an enum type in C#.
  /// </summary>
  private static global::Teigha.Core.LineSpacingStyle rxvalue_cast_DRAWING_9(global::Teigha.Core.OdRxValue from) {
    global::Teigha.Core.LineSpacingStyle ret = (global::Teigha.Core.LineSpacingStyle)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_9(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_9() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_9();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// JoinStyle goes through entry point 10 as an int, and index 11 handles EndCaps the same way.
  /// Calling the other index would therefore box the same number under the wrong type.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_10(JoinStyle from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_10((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns whatever int the native cast yields, reinterpreted as JoinStyle. The pending check
  /// decides whether that value is returned or an exception is thrown.
  /// </summary>
  private static JoinStyle rxvalue_cast_DRAWING_10(global::Teigha.Core.OdRxValue from) {
    JoinStyle ret = (JoinStyle)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_10(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_10() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_10();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// EndCaps is sent as an int through entry point 11. A zero OdRxValue pointer from native returns
  /// null, as it does for the class-wrapper creators.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_11(EndCaps from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_11((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is a plain numeric conversion: an int 0 comes back as the EndCaps member whose value is
  /// 0, and as an unnamed EndCaps value if no member has that value.
  /// </summary>
  private static EndCaps rxvalue_cast_DRAWING_11(global::Teigha.Core.OdRxValue from) {
    EndCaps ret = (EndCaps)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_11(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_11() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_11();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Teigha.Core.DwgVersion is sent by its numeric value. Because the enum is cast to int, a
  /// DwgVersion value outside the named members still crosses as its raw number.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_12(global::Teigha.Core.DwgVersion from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_12((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Converts the native int back to DwgVersion by number alone; for example, int 5 becomes
  /// (DwgVersion)5 whether or not a member is named for it.
  /// </summary>
  private static global::Teigha.Core.DwgVersion rxvalue_cast_DRAWING_12(global::Teigha.Core.OdRxValue from) {
    global::Teigha.Core.DwgVersion ret = (global::Teigha.Core.DwgVersion)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_12(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_12() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_12();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LoftNormalsType at index 13 is a separate type from OdDbLoftOptions.NormalOption at index 57,
  /// and each has its own entry point.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_13(LoftNormalsType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_13((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned int is cast to LoftNormalsType, after which the usual pending-exception check
  /// runs.
  /// </summary>
  private static LoftNormalsType rxvalue_cast_DRAWING_13(global::Teigha.Core.OdRxValue from) {
    LoftNormalsType ret = (LoftNormalsType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_13(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_13() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_13();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MeasurementValue, from Teigha.Core, is sent as an int like the other enums.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_14(global::Teigha.Core.MeasurementValue from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_14((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int from the native cast is reinterpreted as MeasurementValue, with no validation on the
  /// managed side.
  /// </summary>
  private static global::Teigha.Core.MeasurementValue rxvalue_cast_DRAWING_14(global::Teigha.Core.OdRxValue from) {
    global::Teigha.Core.MeasurementValue ret = (global::Teigha.Core.MeasurementValue)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_14(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_14() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_14();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MaintReleaseVer, also from Teigha.Core, is sent through entry point 15 as its underlying int.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_15(global::Teigha.Core.MaintReleaseVer from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_15((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result becomes a MaintReleaseVer by plain cast, and only then does the
  /// pending-exception check run.
  /// </summary>
  private static global::Teigha.Core.MaintReleaseVer rxvalue_cast_DRAWING_15(global::Teigha.Core.OdRxValue from) {
    global::Teigha.Core.MaintReleaseVer ret = (global::Teigha.Core.MaintReleaseVer)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_15(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_15() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_15();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Visibility crosses as an int, and index 16 is the only entry point in this class that takes
  /// it.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_16(Visibility from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_16((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads Visibility back by casting the int that native code returns.
  /// </summary>
  private static Visibility rxvalue_cast_DRAWING_16(global::Teigha.Core.OdRxValue from) {
    Visibility ret = (Visibility)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_16(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_16() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_16();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CollisionType at index 17 follows the int pattern. The result wrapper is built before the
  /// pending check, so it is discarded if that check throws.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_17(CollisionType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_17((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Cast of the returned int to CollisionType; any number the native side produces is accepted as
  /// is.
  /// </summary>
  private static CollisionType rxvalue_cast_DRAWING_17(global::Teigha.Core.OdRxValue from) {
    CollisionType ret = (CollisionType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_17(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_17() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_17();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Poly2dType at 18 and Poly3dType at 19 are separate enums with separate entry points, even
  /// though both are sent as int.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_18(Poly2dType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_18((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int from native becomes a Poly2dType by direct cast.
  /// </summary>
  private static Poly2dType rxvalue_cast_DRAWING_18(global::Teigha.Core.OdRxValue from) {
    Poly2dType ret = (Poly2dType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_18(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_18() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_18();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Poly3dType counterpart of index 18, sent as an int through entry point 19.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_19(Poly3dType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_19((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int from native becomes a Poly3dType by direct cast.
  /// </summary>
  private static Poly3dType rxvalue_cast_DRAWING_19(global::Teigha.Core.OdRxValue from) {
    Poly3dType ret = (Poly3dType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_19(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_19() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_19();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TableBreakFlowDirection at 20 and TableBreakOption at 21 are distinct enums, each with its own
  /// entry point.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_20(TableBreakFlowDirection from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_20((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast back to TableBreakFlowDirection.
  /// </summary>
  private static TableBreakFlowDirection rxvalue_cast_DRAWING_20(global::Teigha.Core.OdRxValue from) {
    TableBreakFlowDirection ret = (TableBreakFlowDirection)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_20(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_20() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_20();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TableBreakOption is sent as an int through entry point 21.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_21(TableBreakOption from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_21((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast back to TableBreakOption, with no range check.
  /// </summary>
  private static TableBreakOption rxvalue_cast_DRAWING_21(global::Teigha.Core.OdRxValue from) {
    TableBreakOption ret = (TableBreakOption)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_21(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_21() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_21();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This unqualified FlowDirection is a different type from OdDbMText.FlowDirection at index 41.
  /// Each has its own entry point, so a value must go through the index that matches its type.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_22(FlowDirection from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_22((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the native int back to the unqualified FlowDirection, not the OdDbMText one.
  /// </summary>
  private static FlowDirection rxvalue_cast_DRAWING_22(global::Teigha.Core.OdRxValue from) {
    FlowDirection ret = (FlowDirection)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_22(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_22() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_22();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PolyMeshType is sent as its int value through entry point 23.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_23(PolyMeshType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_23((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int from the native cast becomes a PolyMeshType.
  /// </summary>
  private static PolyMeshType rxvalue_cast_DRAWING_23(global::Teigha.Core.OdRxValue from) {
    PolyMeshType ret = (PolyMeshType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_23(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_23() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_23();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TextHorzMode here and TextVertMode at index 25 both come from Teigha.Core, and both cross as
  /// int through separate entry points.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_24(global::Teigha.Core.TextHorzMode from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_24((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast back to Teigha.Core.TextHorzMode.
  /// </summary>
  private static global::Teigha.Core.TextHorzMode rxvalue_cast_DRAWING_24(global::Teigha.Core.OdRxValue from) {
    global::Teigha.Core.TextHorzMode ret = (global::Teigha.Core.TextHorzMode)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_24(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_24() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_24();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the vertical counterpart of index 24, sent as an int.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_25(global::Teigha.Core.TextVertMode from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_25((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast back to Teigha.Core.TextVertMode.
  /// </summary>
  private static global::Teigha.Core.TextVertMode rxvalue_cast_DRAWING_25(global::Teigha.Core.OdRxValue from) {
    global::Teigha.Core.TextVertMode ret = (global::Teigha.Core.TextVertMode)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_25(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_25() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_25();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex2dType at 26 and Vertex3dType at 27 mirror the Poly2dType and Poly3dType pair: separate
  /// enums, each with its own numbered entry point.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_26(Vertex2dType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_26((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to Vertex2dType.
  /// </summary>
  private static Vertex2dType rxvalue_cast_DRAWING_26(global::Teigha.Core.OdRxValue from) {
    Vertex2dType ret = (Vertex2dType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_26(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_26() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_26();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Vertex3dType is sent as an int through entry point 27.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_27(Vertex3dType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_27((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to Vertex3dType.
  /// </summary>
  private static Vertex3dType rxvalue_cast_DRAWING_27(global::Teigha.Core.OdRxValue from) {
    Vertex3dType ret = (Vertex3dType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_27(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_27() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_27();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the other enum creators, this one takes Teigha.Core.OrthographicView as an out
  /// parameter instead of by value.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_28(out global::Teigha.Core.OrthographicView from) {
    // The out argument is forwarded as out to TD_DbPINVOKE, so from is assigned by the native
    // call; it is not converted to int as in the other enum creators.
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_28(out from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The cast side of index 28 matches the other enums: the int returned by native code is cast to
  /// OrthographicView.
  /// </summary>
  private static global::Teigha.Core.OrthographicView rxvalue_cast_DRAWING_28(global::Teigha.Core.OdRxValue from) {
    global::Teigha.Core.OrthographicView ret = (global::Teigha.Core.OrthographicView)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_28(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_28() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_28();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// XrefStatus is sent as an int through entry point 29.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_29(XrefStatus from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_29((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes an XrefStatus by plain cast.
  /// </summary>
  private static XrefStatus rxvalue_cast_DRAWING_29(global::Teigha.Core.OdRxValue from) {
    XrefStatus ret = (XrefStatus)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_29(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_29() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_29();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// BlockScaling is nested in OdDbBlockTableRecord but crosses the same way as the top-level
  /// enums, by its int value.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_30(OdDbBlockTableRecord.BlockScaling from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_30((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int from native is cast back to the nested OdDbBlockTableRecord.BlockScaling type.
  /// </summary>
  private static OdDbBlockTableRecord.BlockScaling rxvalue_cast_DRAWING_30(global::Teigha.Core.OdRxValue from) {
    OdDbBlockTableRecord.BlockScaling ret = (OdDbBlockTableRecord.BlockScaling)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_30(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_30() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_30();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices 31 to 40 cover ten enums nested in OdDbMLeaderStyle, each with its own entry point.
  /// ContentType comes first and is sent as an int.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_31(OdDbMLeaderStyle.ContentType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_31((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbMLeaderStyle.ContentType.
  /// </summary>
  private static OdDbMLeaderStyle.ContentType rxvalue_cast_DRAWING_31(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.ContentType ret = (OdDbMLeaderStyle.ContentType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_31(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_31() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_31();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbMLeaderStyle.LeaderType is sent as an int through entry point 32.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_32(OdDbMLeaderStyle.LeaderType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_32((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast to OdDbMLeaderStyle.LeaderType.
  /// </summary>
  private static OdDbMLeaderStyle.LeaderType rxvalue_cast_DRAWING_32(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.LeaderType ret = (OdDbMLeaderStyle.LeaderType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_32(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_32() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_32();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TextAngleType is sent as an int. Note that SegmentAngleType at index 40 is a different enum.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_33(OdDbMLeaderStyle.TextAngleType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_33((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbMLeaderStyle.TextAngleType.
  /// </summary>
  private static OdDbMLeaderStyle.TextAngleType rxvalue_cast_DRAWING_33(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.TextAngleType ret = (OdDbMLeaderStyle.TextAngleType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_33(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_33() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_33();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// BlockConnectionType is sent as an int through entry point 34.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_34(OdDbMLeaderStyle.BlockConnectionType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_34((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbMLeaderStyle.BlockConnectionType.
  /// </summary>
  private static OdDbMLeaderStyle.BlockConnectionType rxvalue_cast_DRAWING_34(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.BlockConnectionType ret = (OdDbMLeaderStyle.BlockConnectionType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_34(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_34() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_34();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DrawLeaderOrderType at 35 and DrawMLeaderOrderType at 36 differ only by one letter in name but
  /// are separate enums with separate entry points.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_35(OdDbMLeaderStyle.DrawLeaderOrderType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_35((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to DrawLeaderOrderType, not the DrawMLeaderOrderType of index 36.
  /// </summary>
  private static OdDbMLeaderStyle.DrawLeaderOrderType rxvalue_cast_DRAWING_35(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.DrawLeaderOrderType ret = (OdDbMLeaderStyle.DrawLeaderOrderType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_35(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_35() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_35();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DrawMLeaderOrderType is sent as an int through entry point 36.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_36(OdDbMLeaderStyle.DrawMLeaderOrderType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_36((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to DrawMLeaderOrderType.
  /// </summary>
  private static OdDbMLeaderStyle.DrawMLeaderOrderType rxvalue_cast_DRAWING_36(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.DrawMLeaderOrderType ret = (OdDbMLeaderStyle.DrawMLeaderOrderType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_36(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_36() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_36();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TextAttachmentDirection at 37 and TextAttachmentType at 39 are separate enums, routed through
  /// different entry points.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_37(OdDbMLeaderStyle.TextAttachmentDirection from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_37((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbMLeaderStyle.TextAttachmentDirection.
  /// </summary>
  private static OdDbMLeaderStyle.TextAttachmentDirection rxvalue_cast_DRAWING_37(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.TextAttachmentDirection ret = (OdDbMLeaderStyle.TextAttachmentDirection)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_37(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_37() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_37();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbMLeaderStyle.TextAlignmentType is distinct from OdDbGeoPositionMarker.OdTextAlignmentType
  /// at index 48.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_38(OdDbMLeaderStyle.TextAlignmentType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_38((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to the OdDbMLeaderStyle alignment enum.
  /// </summary>
  private static OdDbMLeaderStyle.TextAlignmentType rxvalue_cast_DRAWING_38(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.TextAlignmentType ret = (OdDbMLeaderStyle.TextAlignmentType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_38(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_38() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_38();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// TextAttachmentType is sent as an int through entry point 39.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_39(OdDbMLeaderStyle.TextAttachmentType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_39((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbMLeaderStyle.TextAttachmentType.
  /// </summary>
  private static OdDbMLeaderStyle.TextAttachmentType rxvalue_cast_DRAWING_39(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.TextAttachmentType ret = (OdDbMLeaderStyle.TextAttachmentType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_39(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_39() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_39();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SegmentAngleType closes the OdDbMLeaderStyle run of ten enums.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_40(OdDbMLeaderStyle.SegmentAngleType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_40((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbMLeaderStyle.SegmentAngleType.
  /// </summary>
  private static OdDbMLeaderStyle.SegmentAngleType rxvalue_cast_DRAWING_40(global::Teigha.Core.OdRxValue from) {
    OdDbMLeaderStyle.SegmentAngleType ret = (OdDbMLeaderStyle.SegmentAngleType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_40(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_40() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_40();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The OdDbMText flow direction, routed through entry point 41 rather than the unqualified
  /// FlowDirection entry point at index 22.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_41(OdDbMText.FlowDirection from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_41((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbMText.FlowDirection.
  /// </summary>
  private static OdDbMText.FlowDirection rxvalue_cast_DRAWING_41(global::Teigha.Core.OdRxValue from) {
    OdDbMText.FlowDirection ret = (OdDbMText.FlowDirection)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_41(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_41() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_41();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbMText.AttachmentPoint is sent as an int through entry point 42.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_42(OdDbMText.AttachmentPoint from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_42((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbMText.AttachmentPoint.
  /// </summary>
  private static OdDbMText.AttachmentPoint rxvalue_cast_DRAWING_42(global::Teigha.Core.OdRxValue from) {
    OdDbMText.AttachmentPoint ret = (OdDbMText.AttachmentPoint)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_42(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_42() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_42();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbMText.ColumnType is sent as an int through entry point 43.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_43(OdDbMText.ColumnType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_43((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbMText.ColumnType.
  /// </summary>
  private static OdDbMText.ColumnType rxvalue_cast_DRAWING_43(global::Teigha.Core.OdRxValue from) {
    OdDbMText.ColumnType ret = (OdDbMText.ColumnType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_43(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_43() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_43();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Whole OdDbMText objects cross by the handle from OdDbMText.getCPtr; a zero result pointer
  /// still yields null.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_44(OdDbMText from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_44(OdDbMText.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like index 6, the result goes through Helpers.odrxCreateObjectInternalUniversal, and the
  /// current memory transaction decides which wrapper carries the true flag.
  /// </summary>
  private static OdDbMText rxvalue_cast_DRAWING_44(global::Teigha.Core.OdRxValue from) {
    // A null transaction sends control to the else branch below.
    global::Teigha.Core.MemoryTransaction _memTr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();;
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_44(global::Teigha.Core.OdRxValue.getCPtr(from));
    OdDbMText ret = null;
    if(_memTr != null) {
      // With a transaction current, the transaction receives a wrapper created with true, and the
      // caller gets a separate wrapper over the same cPtr created with false.
      _memTr.AddObject(((OdDbMText)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText),cPtr, true)));
      ret = (OdDbMText) global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText),cPtr, false);
    }
    else {
      // With no transaction, the caller's only wrapper is the one created with true.
      ret = (OdDbMText)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText),cPtr, true);
    }
// Runs after the wrappers are created, so on a native error any wrapper given to the transaction
// stays registered with it.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_44() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_44();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbLeader.AnnoType is sent as an int through entry point 45.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_45(OdDbLeader.AnnoType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_45((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbLeader.AnnoType.
  /// </summary>
  private static OdDbLeader.AnnoType rxvalue_cast_DRAWING_45(global::Teigha.Core.OdRxValue from) {
    OdDbLeader.AnnoType ret = (OdDbLeader.AnnoType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_45(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_45() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_45();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbSpline.SplineType is sent as an int through entry point 46.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_46(OdDbSpline.SplineType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_46((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbSpline.SplineType.
  /// </summary>
  private static OdDbSpline.SplineType rxvalue_cast_DRAWING_46(global::Teigha.Core.OdRxValue from) {
    OdDbSpline.SplineType ret = (OdDbSpline.SplineType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_46(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_46() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_46();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbHelix.ConstrainType is sent as an int through entry point 47.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_47(OdDbHelix.ConstrainType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_47((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbHelix.ConstrainType.
  /// </summary>
  private static OdDbHelix.ConstrainType rxvalue_cast_DRAWING_47(global::Teigha.Core.OdRxValue from) {
    OdDbHelix.ConstrainType ret = (OdDbHelix.ConstrainType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_47(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_47() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_47();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The geo position marker's OdTextAlignmentType, distinct from the OdDbMLeaderStyle alignment
  /// enum at index 38.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_48(OdDbGeoPositionMarker.OdTextAlignmentType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_48((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbGeoPositionMarker.OdTextAlignmentType.
  /// </summary>
  private static OdDbGeoPositionMarker.OdTextAlignmentType rxvalue_cast_DRAWING_48(global::Teigha.Core.OdRxValue from) {
    OdDbGeoPositionMarker.OdTextAlignmentType ret = (OdDbGeoPositionMarker.OdTextAlignmentType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_48(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_48() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_48();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices 49 to 52 are four enums nested in OdDbHatch, each sent as an int; GradientPatternType
  /// comes first.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_49(OdDbHatch.GradientPatternType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_49((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbHatch.GradientPatternType.
  /// </summary>
  private static OdDbHatch.GradientPatternType rxvalue_cast_DRAWING_49(global::Teigha.Core.OdRxValue from) {
    OdDbHatch.GradientPatternType ret = (OdDbHatch.GradientPatternType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_49(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_49() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_49();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HatchObjectType is sent as an int through entry point 50.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_50(OdDbHatch.HatchObjectType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_50((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbHatch.HatchObjectType.
  /// </summary>
  private static OdDbHatch.HatchObjectType rxvalue_cast_DRAWING_50(global::Teigha.Core.OdRxValue from) {
    OdDbHatch.HatchObjectType ret = (OdDbHatch.HatchObjectType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_50(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_50() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_50();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HatchStyle is sent as an int through entry point 51.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_51(OdDbHatch.HatchStyle from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_51((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbHatch.HatchStyle.
  /// </summary>
  private static OdDbHatch.HatchStyle rxvalue_cast_DRAWING_51(global::Teigha.Core.OdRxValue from) {
    OdDbHatch.HatchStyle ret = (OdDbHatch.HatchStyle)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_51(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_51() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_51();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// HatchPatternType is sent as an int through entry point 52.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_52(OdDbHatch.HatchPatternType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_52((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbHatch.HatchPatternType.
  /// </summary>
  private static OdDbHatch.HatchPatternType rxvalue_cast_DRAWING_52(global::Teigha.Core.OdRxValue from) {
    OdDbHatch.HatchPatternType ret = (OdDbHatch.HatchPatternType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_52(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_52() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_52();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices 53 to 56 are four enums nested in OdDbLight; LampColorType comes first and is sent as
  /// an int.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_53(OdDbLight.LampColorType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_53((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbLight.LampColorType.
  /// </summary>
  private static OdDbLight.LampColorType rxvalue_cast_DRAWING_53(global::Teigha.Core.OdRxValue from) {
    OdDbLight.LampColorType ret = (OdDbLight.LampColorType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_53(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_53() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_53();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// LampColorPreset is a separate enum from LampColorType and has its own entry point, 54.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_54(OdDbLight.LampColorPreset from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_54((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbLight.LampColorPreset.
  /// </summary>
  private static OdDbLight.LampColorPreset rxvalue_cast_DRAWING_54(global::Teigha.Core.OdRxValue from) {
    OdDbLight.LampColorPreset ret = (OdDbLight.LampColorPreset)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_54(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_54() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_54();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GlyphDisplayType is sent as an int through entry point 55.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_55(OdDbLight.GlyphDisplayType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_55((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbLight.GlyphDisplayType.
  /// </summary>
  private static OdDbLight.GlyphDisplayType rxvalue_cast_DRAWING_55(global::Teigha.Core.OdRxValue from) {
    OdDbLight.GlyphDisplayType ret = (OdDbLight.GlyphDisplayType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_55(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_55() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_55();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PhysicalIntensityMethod is sent as an int through entry point 56.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_56(OdDbLight.PhysicalIntensityMethod from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_56((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbLight.PhysicalIntensityMethod.
  /// </summary>
  private static OdDbLight.PhysicalIntensityMethod rxvalue_cast_DRAWING_56(global::Teigha.Core.OdRxValue from) {
    OdDbLight.PhysicalIntensityMethod ret = (OdDbLight.PhysicalIntensityMethod)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_56(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_56() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_56();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbLoftOptions.NormalOption is an enum sent as an int. The whole OdDbLoftOptions object is
  /// handled separately at index 58.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_57(OdDbLoftOptions.NormalOption from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_57((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbLoftOptions.NormalOption.
  /// </summary>
  private static OdDbLoftOptions.NormalOption rxvalue_cast_DRAWING_57(global::Teigha.Core.OdRxValue from) {
    OdDbLoftOptions.NormalOption ret = (OdDbLoftOptions.NormalOption)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_57(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_57() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_57();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the loft options object itself crosses by the handle from OdDbLoftOptions.getCPtr, not as
  /// an int like index 57.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_58(OdDbLoftOptions from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_58(OdDbLoftOptions.getCPtr(from));
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the returned pointer in a new OdDbLoftOptions created with true, with no memory
  /// transaction involved.
  /// </summary>
  private static OdDbLoftOptions rxvalue_cast_DRAWING_58(global::Teigha.Core.OdRxValue from) {
    OdDbLoftOptions ret = new OdDbLoftOptions(TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_58(global::Teigha.Core.OdRxValue.getCPtr(from)), true);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_58() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_58();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbOle2Frame.Type is sent as an int through entry point 59.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_59(OdDbOle2Frame.Type from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_59((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbOle2Frame.Type.
  /// </summary>
  private static OdDbOle2Frame.Type rxvalue_cast_DRAWING_59(global::Teigha.Core.OdRxValue from) {
    OdDbOle2Frame.Type ret = (OdDbOle2Frame.Type)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_59(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_59() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_59();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbOle2Frame.PlotQuality is sent as an int through entry point 60.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_60(OdDbOle2Frame.PlotQuality from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_60((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbOle2Frame.PlotQuality.
  /// </summary>
  private static OdDbOle2Frame.PlotQuality rxvalue_cast_DRAWING_60(global::Teigha.Core.OdRxValue from) {
    OdDbOle2Frame.PlotQuality ret = (OdDbOle2Frame.PlotQuality)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_60(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_60() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_60();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbSection.State is sent as an int through entry point 61.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_61(OdDbSection.State from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_61((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbSection.State.
  /// </summary>
  private static OdDbSection.State rxvalue_cast_DRAWING_61(global::Teigha.Core.OdRxValue from) {
    OdDbSection.State ret = (OdDbSection.State)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_61(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_61() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_61();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbViewport.ShadePlotType is a different type from OdDbPlotSettings.ShadePlotType at index
  /// 66, even though both share the name.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_62(OdDbViewport.ShadePlotType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_62((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes the viewport's ShadePlotType, not the plot settings one.
  /// </summary>
  private static OdDbViewport.ShadePlotType rxvalue_cast_DRAWING_62(global::Teigha.Core.OdRxValue from) {
    OdDbViewport.ShadePlotType ret = (OdDbViewport.ShadePlotType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_62(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_62() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_62();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbViewport.StandardScaleType is distinct from OdDbPlotSettings.StdScaleType at index 69.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_63(OdDbViewport.StandardScaleType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_63((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbViewport.StandardScaleType.
  /// </summary>
  private static OdDbViewport.StandardScaleType rxvalue_cast_DRAWING_63(global::Teigha.Core.OdRxValue from) {
    OdDbViewport.StandardScaleType ret = (OdDbViewport.StandardScaleType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_63(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_63() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_63();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Indices 64 to 69 are six enums nested in OdDbPlotSettings, each sent as an int; PlotRotation
  /// comes first.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_64(OdDbPlotSettings.PlotRotation from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_64((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbPlotSettings.PlotRotation.
  /// </summary>
  private static OdDbPlotSettings.PlotRotation rxvalue_cast_DRAWING_64(global::Teigha.Core.OdRxValue from) {
    OdDbPlotSettings.PlotRotation ret = (OdDbPlotSettings.PlotRotation)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_64(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_64() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_64();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ShadePlotResLevel is sent as an int through entry point 65.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_65(OdDbPlotSettings.ShadePlotResLevel from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_65((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbPlotSettings.ShadePlotResLevel.
  /// </summary>
  private static OdDbPlotSettings.ShadePlotResLevel rxvalue_cast_DRAWING_65(global::Teigha.Core.OdRxValue from) {
    OdDbPlotSettings.ShadePlotResLevel ret = (OdDbPlotSettings.ShadePlotResLevel)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_65(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_65() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_65();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This is the plot settings ShadePlotType, routed through entry point 66, not the viewport one
  /// at 62.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_66(OdDbPlotSettings.ShadePlotType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_66((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbPlotSettings.ShadePlotType.
  /// </summary>
  private static OdDbPlotSettings.ShadePlotType rxvalue_cast_DRAWING_66(global::Teigha.Core.OdRxValue from) {
    OdDbPlotSettings.ShadePlotType ret = (OdDbPlotSettings.ShadePlotType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_66(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_66() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_66();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PlotPaperUnits is sent as an int through entry point 67.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_67(OdDbPlotSettings.PlotPaperUnits from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_67((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbPlotSettings.PlotPaperUnits.
  /// </summary>
  private static OdDbPlotSettings.PlotPaperUnits rxvalue_cast_DRAWING_67(global::Teigha.Core.OdRxValue from) {
    OdDbPlotSettings.PlotPaperUnits ret = (OdDbPlotSettings.PlotPaperUnits)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_67(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_67() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_67();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// PlotType is sent as an int through entry point 68.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_68(OdDbPlotSettings.PlotType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_68((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbPlotSettings.PlotType.
  /// </summary>
  private static OdDbPlotSettings.PlotType rxvalue_cast_DRAWING_68(global::Teigha.Core.OdRxValue from) {
    OdDbPlotSettings.PlotType ret = (OdDbPlotSettings.PlotType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_68(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_68() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_68();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// StdScaleType is sent as an int through entry point 69, the last of the OdDbPlotSettings run.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_69(OdDbPlotSettings.StdScaleType from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_69((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbPlotSettings.StdScaleType.
  /// </summary>
  private static OdDbPlotSettings.StdScaleType rxvalue_cast_DRAWING_69(global::Teigha.Core.OdRxValue from) {
    OdDbPlotSettings.StdScaleType ret = (OdDbPlotSettings.StdScaleType)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_69(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_69() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_69();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbRenderGlobal.Procedure is sent as an int through entry point 70.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_70(OdDbRenderGlobal.Procedure from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_70((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes OdDbRenderGlobal.Procedure.
  /// </summary>
  private static OdDbRenderGlobal.Procedure rxvalue_cast_DRAWING_70(global::Teigha.Core.OdRxValue from) {
    OdDbRenderGlobal.Procedure ret = (OdDbRenderGlobal.Procedure)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_70(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_70() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_70();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbRenderGlobal.Destination is sent as an int through entry point 71.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_71(OdDbRenderGlobal.Destination from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_71((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbRenderGlobal.Destination.
  /// </summary>
  private static OdDbRenderGlobal.Destination rxvalue_cast_DRAWING_71(global::Teigha.Core.OdRxValue from) {
    OdDbRenderGlobal.Destination ret = (OdDbRenderGlobal.Destination)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_71(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_71() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_71();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbMentalRayRenderSettings.ShadowSamplingMultiplier is sent as an int through entry point 72.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_72(OdDbMentalRayRenderSettings.ShadowSamplingMultiplier from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_72((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int becomes ShadowSamplingMultiplier by plain cast, without checking for a named
  /// member.
  /// </summary>
  private static OdDbMentalRayRenderSettings.ShadowSamplingMultiplier rxvalue_cast_DRAWING_72(global::Teigha.Core.OdRxValue from) {
    OdDbMentalRayRenderSettings.ShadowSamplingMultiplier ret = (OdDbMentalRayRenderSettings.ShadowSamplingMultiplier)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_72(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private static string getNativeTypeName_DRAWING_72() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_72();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OdDbRapidRTRenderSettings.RenderTarget is the last enum here, sent as an int through entry
  /// point 73.
  /// </summary>
  private static global::Teigha.Core.OdRxValue rxvalue_create_DRAWING_73(OdDbRapidRTRenderSettings.RenderTarget from) {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_create_DRAWING_73((int)from);
    global::Teigha.Core.OdRxValue ret = (cPtr == global::System.IntPtr.Zero) ? null : new global::Teigha.Core.OdRxValue(cPtr, false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Casts the returned int to OdDbRapidRTRenderSettings.RenderTarget.
  /// </summary>
  private static OdDbRapidRTRenderSettings.RenderTarget rxvalue_cast_DRAWING_73(global::Teigha.Core.OdRxValue from) {
    OdDbRapidRTRenderSettings.RenderTarget ret = (OdDbRapidRTRenderSettings.RenderTarget)TD_DbPINVOKE.OdRxValueHelpers_DRAWING_rxvalue_cast_DRAWING_73(global::Teigha.Core.OdRxValue.getCPtr(from));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Type string for index 73, the final trio.
  /// </summary>
  private static string getNativeTypeName_DRAWING_73() {
    string ret = TD_DbPINVOKE.OdRxValueHelpers_DRAWING_getNativeTypeName_DRAWING_73();
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native helper object and passes true, so this wrapper owns it and Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public OdRxValueHelpers_DRAWING() : this(TD_DbPINVOKE.new_OdRxValueHelpers_DRAWING(), true) {
// Runs after the chained constructor has already stored the handle with ownership set. If native
// creation recorded an error, the throw leaves a wrapper that the finalizer can still clean up.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
