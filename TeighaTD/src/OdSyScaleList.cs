/*
 * Wraps a native scale-list object behind a pointer handle and forwards every call to the
 * TD_DbPINVOKE bridge. Each wrapper method passes the handle and any argument handles to native
 * code, then checks SWIGPendingException and rethrows any exception the native side queued, so
 * native errors surface as managed exceptions right after the call. Index results come back as
 * opaque size_type wrappers, and findClosestScaleIdx's result feeds straight into the instance
 * getScale. Native memory is released through Dispose or the finalizer, and only when this wrapper
 * owns it.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdSyScaleList : IDisposable {
  /// <summary>
  /// Pointer to the native object; the HandleRef keeps this wrapper reachable for the length of
  /// each P/Invoke call that uses it, and becomes a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn true only if this wrapper alone should free
  /// it on Dispose.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdSyScaleList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSyScaleList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose() suppresses finalization.
  /// </summary>
  ~OdSyScaleList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks so that a concurrent Dispose and finalizer cannot both delete. A second call finds the
  /// zero handle and does nothing; a non-owning wrapper only drops its handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) { lock(this) {
    if (swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdSyScaleList(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }}

  /// <summary>
  /// Creates a fresh native object and takes ownership of it (true), so Dispose will delete it.
  /// </summary>
  public OdSyScaleList() : this(TD_DbPINVOKE.new_OdSyScaleList(), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The three init overloads differ only in how many trailing arguments reach native code; each
  /// forwards the handles as given, with null wrappers becoming zero handles.
  /// </summary>
  public void init(OdDbDatabase pDb, OdDbObjectId id, SWIGTYPE_p_OdString name) {
    TD_DbPINVOKE.OdSyScaleList_init__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb), OdDbObjectId.getCPtr(id), SWIGTYPE_p_OdString.getCPtr(name));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(OdDbDatabase pDb, OdDbObjectId id) {
    TD_DbPINVOKE.OdSyScaleList_init__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDb), OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void init(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdSyScaleList_init__SWIG_2(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership true means disposing the returned index wrapper frees the native index value it
  /// holds.
  /// </summary>
  public SWIGTYPE_p_OdArrayT_double_OdMemoryAllocatorT_double_t_t__size_type findClosestScaleIdx(double scale) {
    SWIGTYPE_p_OdArrayT_double_OdMemoryAllocatorT_double_t_t__size_type ret = new SWIGTYPE_p_OdArrayT_double_OdMemoryAllocatorT_double_t_t__size_type(TD_DbPINVOKE.OdSyScaleList_findClosestScaleIdx(swigCPtr, scale), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId findNextBiggerScaleFactor(OdDbObjectId id, double scale) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdSyScaleList_findNextBiggerScaleFactor(swigCPtr, OdDbObjectId.getCPtr(id), scale), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId findScaleId(double scale, OdDbDatabase pDb) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdSyScaleList_findScaleId__SWIG_0(swigCPtr, scale, OdDbDatabase.getCPtr(pDb)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId findScaleId(double scale, bool arg1) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdSyScaleList_findScaleId__SWIG_1(swigCPtr, scale, arg1), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both findScaleIdx overloads look up an index, one by object id and one by a name passed as a
  /// managed string; each result owns its native value.
  /// </summary>
  public SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type findScaleIdx(OdDbObjectId arg0) {
    SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type ret = new SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type(TD_DbPINVOKE.OdSyScaleList_findScaleIdx__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(arg0)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type findScaleIdx(string name) {
    SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type ret = new SWIGTYPE_p_OdArrayT_OdDbObjectId_OdClrMemAllocatorT_OdDbObjectId_t_t__size_type(TD_DbPINVOKE.OdSyScaleList_findScaleIdx__SWIG_1(swigCPtr, name), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int fromParentIdx() {
    int ret = TD_DbPINVOKE.OdSyScaleList_fromParentIdx(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes handles to three arrays the caller supplies instead of returning new ones, so the caller
  /// must create them before the call.
  /// </summary>
  public void getLists(Teigha.Core.OdStringArray names, OdDbObjectIdArray ids, Teigha.Core.OdGeDoubleArray scales) {
    TD_DbPINVOKE.OdSyScaleList_getLists(swigCPtr, Teigha.Core.OdStringArray.getCPtr(names), OdDbObjectIdArray.getCPtr(ids), Teigha.Core.OdGeDoubleArray.getCPtr(scales));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Pairs with findClosestScaleIdx: pass its result as index. The bool is the native success flag,
  /// and scale is written through the out parameter.
  /// </summary>
  public bool getScale(SWIGTYPE_p_OdArrayT_double_OdMemoryAllocatorT_double_t_t__size_type index, OdDbObjectId id, out double scale) {
    bool ret = TD_DbPINVOKE.OdSyScaleList_getScale__SWIG_0(swigCPtr, SWIGTYPE_p_OdArrayT_double_OdMemoryAllocatorT_double_t_t__size_type.getCPtr(index), OdDbObjectId.getCPtr(id), out scale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no scale-list instance; the native int status is cast directly to
  /// OdResult.
  /// </summary>
  public static Teigha.Core.OdResult getScale(out double scale, OdDbObjectId id) {
    int ret = TD_DbPINVOKE.OdSyScaleList_getScale__SWIG_1(out scale, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

}

}
