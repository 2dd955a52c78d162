/*
 * Wraps a native trace-runtime object behind a pointer and forwards each call to the matching
 * TD_DbPINVOKE entry point. Instances come from getInstance, which wraps the returned pointer
 * without taking ownership, or from the public constructor, which takes an explicit ownership
 * flag. Dispose deletes the native object only when that flag is set. After each native call,
 * every method checks the SWIG pending-exception slot and rethrows any exception captured on the
 * native side before returning. The appendDwgAsTrace overloads pass traceName in and out through
 * an unmanaged buffer, so the native side can hand back a different name.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

public class OdTraceRuntime : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable while a P/Invoke call
  /// is using it; it is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is cleared before the delete call, so a
  /// second Dispose cannot delete the same object twice.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdTraceRuntime(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdTraceRuntime obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // code throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdTraceRuntime() {
    // Runs only if Dispose was never called; it passes false because other managed objects may
    // already be finalized.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native side is already released, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose calls so two callers cannot both see a live handle and delete it twice.
    lock(this) {
      // A zero handle means the object is already released or was never set, so repeated Dispose
      // calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdTraceRuntime(swigCPtr);
        }
        // Zeroed even when not owned, so this wrapper stops referring to a native object it no
        // longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public OdResult appendDwgAsTrace(string sPath2DwgFileAsTrace, ref string traceName) {
    // Copies traceName into a UTF-16 unmanaged buffer, because the native side takes the name by
    // reference and may replace the pointer.
    IntPtr preallocatedTraceName = Marshal.StringToCoTaskMemUni(traceName);
    // Keeps the original address to detect whether the native call swapped in a new string, and to
    // know which buffer to free.
    IntPtr preallocatedTraceNamePtr = preallocatedTraceName;
    try {
      OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_appendDwgAsTrace__SWIG_0(swigCPtr, sPath2DwgFileAsTrace, ref preallocatedTraceName);
      // Native errors are captured by SWIG rather than thrown across the boundary, so they are
      // rethrown here as managed exceptions.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    } finally {
      // traceName is only overwritten when the pointer changed; if the native side kept the
      // buffer, the caller's original string stays as it was.
      if (preallocatedTraceName != preallocatedTraceNamePtr) traceName = Marshal.PtrToStringUni(preallocatedTraceName);
      // Runs even when the call throws, so the buffer allocated above is released on every path.
      Marshal.FreeCoTaskMem(preallocatedTraceNamePtr);
    }
  }

  /// <summary>
  /// Same in/out name handling as the path overload, but it takes an already-open database instead
  /// of a file path.
  /// </summary>
  public OdResult appendDwgAsTrace(OdDbDatabase pDbTrace, ref string traceName) {
    IntPtr preallocatedTraceName = Marshal.StringToCoTaskMemUni(traceName);
    IntPtr preallocatedTraceNamePtr = preallocatedTraceName;
    try {
      OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_appendDwgAsTrace__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pDbTrace), ref preallocatedTraceName);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    } finally {
      if (preallocatedTraceName != preallocatedTraceNamePtr) traceName = Marshal.PtrToStringUni(preallocatedTraceName);
      Marshal.FreeCoTaskMem(preallocatedTraceNamePtr);
    }
  }

  public OdResult newTrace() {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_newTrace(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult openTrace(OdTraceUserInfo traceInfo) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_openTrace(swigCPtr, OdTraceUserInfo.getCPtr(traceInfo));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult renameTrace(OdTraceUserInfo trace, string newTraceName) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_renameTrace(swigCPtr, OdTraceUserInfo.getCPtr(trace), newTraceName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult removeTrace(OdTraceUserInfo traceInfo) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_removeTrace(swigCPtr, OdTraceUserInfo.getCPtr(traceInfo));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult removeSubTrace(OdTraceUserInfo traceInfo, OdTraceCollaborator subTrace) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_removeSubTrace(swigCPtr, OdTraceUserInfo.getCPtr(traceInfo), OdTraceCollaborator.getCPtr(subTrace));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult closeTrace() {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_closeTrace(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult traceFront() {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_traceFront(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult traceBack() {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_traceBack(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  /// <summary>
  /// The collaborator array is passed as an opaque SWIG pointer wrapper, so its contents are only
  /// reachable through that type.
  /// </summary>
  public OdResult getOpenTraceCollaborators(SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t traceCollaborators) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_getOpenTraceCollaborators(swigCPtr, SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t.getCPtr(traceCollaborators));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult getTraceCollaborators(OdTraceUserInfo trace, SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t traceCollaborators) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_getTraceCollaborators(swigCPtr, OdTraceUserInfo.getCPtr(trace), SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t.getCPtr(traceCollaborators));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult showOpenTraceCollaborators(SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t traceCollaborators) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_showOpenTraceCollaborators(swigCPtr, SWIGTYPE_p_OdArrayT_OdTraceCollaborator_t.getCPtr(traceCollaborators));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult getTracesUserInfo(SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t userInfoArr) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_getTracesUserInfo(swigCPtr, SWIGTYPE_p_OdArrayT_OdTraceUserInfo_t.getCPtr(userInfoArr));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public bool isObjectFromTrace(OdDbObject pSubject) {
    // The native result is returned as a plain bool, not as an OdResult status.
    bool retval = TD_DbPINVOKE.OdTraceRuntime_isObjectFromTrace(swigCPtr, OdDbObject.getCPtr(pSubject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult setCurrentUserInfo(OdTraceUserProfile currentUserInfo) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_setCurrentUserInfo(swigCPtr, OdTraceUserProfile.getCPtr(currentUserInfo));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdTraceUserProfile getCurrentUserInfo() {
    // The returned profile wrapper owns its native object, so disposing it deletes that object.
    OdTraceUserProfile retval = new OdTraceUserProfile(TD_DbPINVOKE.OdTraceRuntime_getCurrentUserInfo(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  public OdResult getOpenTraceExtents(Teigha.Core.OdGeExtents3d arg0) {
    OdResult retval = (OdResult)TD_DbPINVOKE.OdTraceRuntime_getOpenTraceExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

  /// <summary>
  /// The create flag is passed through unchanged; a zero pointer from the native side becomes null
  /// rather than an empty wrapper.
  /// </summary>
  public static OdTraceRuntime getInstance(OdDbDatabase pDb, bool bCreateIfNotFound) {
    IntPtr cPtr = TD_DbPINVOKE.OdTraceRuntime_getInstance__SWIG_0(OdDbDatabase.getCPtr(pDb), bCreateIfNotFound);
    // Ownership is false, so disposing the returned wrapper leaves the native runtime in place.
    OdTraceRuntime ret = (cPtr == IntPtr.Zero) ? null : new OdTraceRuntime(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdTraceRuntime getInstance(OdDbDatabase pDb) {
    // Overload without the create flag; the null mapping and lack of ownership work the same way
    // as in the overload above.
    IntPtr cPtr = TD_DbPINVOKE.OdTraceRuntime_getInstance__SWIG_1(OdDbDatabase.getCPtr(pDb));
    OdTraceRuntime ret = (cPtr == IntPtr.Zero) ? null : new OdTraceRuntime(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getTraceRuntimeId() {
    // The returned object id owns its native copy and is released when that wrapper is disposed.
    OdDbObjectId retval = new OdDbObjectId(TD_DbPINVOKE.OdTraceRuntime_getTraceRuntimeId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retval;
  }

}

}
