/*
 * Wraps a native multileader-breaks object, its nested break record and a break-record array as
 * managed handles. The static methods pass a multileader, an index, and either a break array or
 * two point arrays to native calls through TD_DbPINVOKE. They turn the returned int into an
 * OdResult. Each wrapper holds a HandleRef and an ownership flag, and only owned pointers are
 * deleted, on Dispose or finalization. After release the handle is zeroed, so a second release
 * does nothing. After each native call, an exception left pending by the native side is rethrown
 * before any result is returned.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbMLeaderBreaks : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; the HandleRef keeps the wrapper reachable until an
  /// interop call that uses it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object; false for pointers
  /// borrowed from an owner elsewhere.
  /// </summary>
  protected bool swigCMemOwn;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbMLeaderBreaks(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbMLeaderBreaks obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, so owned native memory is still released when the
  /// wrapper is collected.
  /// </summary>
  ~OdDbMLeaderBreaks() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already released here, so the finalizer is suppressed to avoid a
    // second, redundant pass.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the ownership flag before the delete and then zeroing the handle make repeated calls
  /// no-ops; the disposing argument is not consulted in this body.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMLeaderBreaks(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes the multileader, the leader-line index and the break array's own native pointer to the
  /// native getter, so the native call operates on the same array this wrapper refers to.
  /// </summary>
  public static Teigha.Core.OdResult getBreaks(OdDbMLeader pMleader, int leaderLineIndex, OdDbMLeaderBreaks.BreakInfoArray breaks) {
    int ret =  TD_DbPINVOKE.OdDbMLeaderBreaks_getBreaks(OdDbMLeader.getCPtr(pMleader), leaderLineIndex, OdDbMLeaderBreaks.BreakInfoArray.getCPtr(breaks));
// The pending-exception check comes before the cast, so a native failure surfaces as a managed
// exception rather than as a result code.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Counterpart of getBreaks for the same leader-line index; the array is passed by its native
  /// pointer, not copied on the managed side.
  /// </summary>
  public static Teigha.Core.OdResult setBreaks(OdDbMLeader pMleader, int leaderLineIndex, OdDbMLeaderBreaks.BreakInfoArray breaks) {
    int ret =  TD_DbPINVOKE.OdDbMLeaderBreaks_setBreaks(OdDbMLeader.getCPtr(pMleader), leaderLineIndex, OdDbMLeaderBreaks.BreakInfoArray.getCPtr(breaks));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Keyed by leader root index rather than leader-line index, and takes two separate point arrays
  /// for start and end points instead of a break array.
  /// </summary>
  public static Teigha.Core.OdResult getDoglegBreaks(OdDbMLeader pMleader, int leaderRootIndex, Teigha.Core.OdGePoint3dArray startPoints, Teigha.Core.OdGePoint3dArray endPoints) {
    int ret =  TD_DbPINVOKE.OdDbMLeaderBreaks_getDoglegBreaks(OdDbMLeader.getCPtr(pMleader), leaderRootIndex, Teigha.Core.OdGePoint3dArray.getCPtr(startPoints), Teigha.Core.OdGePoint3dArray.getCPtr(endPoints));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Same argument layout as getDoglegBreaks; both arrays go to native code by pointer.
  /// </summary>
  public static Teigha.Core.OdResult setDoglegBreaks(OdDbMLeader pMleader, int leaderRootIndex, Teigha.Core.OdGePoint3dArray startPoints, Teigha.Core.OdGePoint3dArray endPoints) {
    int ret =  TD_DbPINVOKE.OdDbMLeaderBreaks_setDoglegBreaks(OdDbMLeader.getCPtr(pMleader), leaderRootIndex, Teigha.Core.OdGePoint3dArray.getCPtr(startPoints), Teigha.Core.OdGePoint3dArray.getCPtr(endPoints));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Creates a new native object and passes true, so this wrapper owns it and Dispose deletes it.
  /// </summary>
  public OdDbMLeaderBreaks() : this(TD_DbPINVOKE.new_OdDbMLeaderBreaks(), true) {
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();  }

  /// <summary>
  /// One break record: a segment index plus start and end point arrays, each read or written
  /// through a native accessor.
  /// </summary>
  public class BreakInfo : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public BreakInfo(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbMLeaderBreaks.BreakInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BreakInfo() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbMLeaderBreaks_BreakInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Every get or set is a native round trip; nothing is cached on the managed side.
    /// </summary>
    public int m_nSegment { set {
        TD_DbPINVOKE.OdDbMLeaderBreaks_BreakInfo_m_nSegment_set(swigCPtr, value);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      } 
      get {
        int ret =  TD_DbPINVOKE.OdDbMLeaderBreaks_BreakInfo_m_nSegment_get(swigCPtr);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret;
      } 
    }

    /// <summary>
    /// The setter passes the value's native pointer; a null value becomes a zero handle through
    /// getCPtr.
    /// </summary>
    public Teigha.Core.OdGePoint3dArray m_StartPoints { set {
        TD_DbPINVOKE.OdDbMLeaderBreaks_BreakInfo_m_StartPoints_set(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(value));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      } 
      get {
        // Wrapped with ownership false, so disposing the returned array frees nothing, and its
        // pointer stays usable only as long as the native memory it points into.
        Teigha.Core.OdGePoint3dArray ret = new Teigha.Core.OdGePoint3dArray(TD_DbPINVOKE.OdDbMLeaderBreaks_BreakInfo_m_StartPoints_get(swigCPtr), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret;
      } 
    }

    public Teigha.Core.OdGePoint3dArray m_EndPoints { set {
        TD_DbPINVOKE.OdDbMLeaderBreaks_BreakInfo_m_EndPoints_set(swigCPtr, Teigha.Core.OdGePoint3dArray.getCPtr(value));
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      } 
      get {
        // Same non-owning wrapping as m_StartPoints.
        Teigha.Core.OdGePoint3dArray ret = new Teigha.Core.OdGePoint3dArray(TD_DbPINVOKE.OdDbMLeaderBreaks_BreakInfo_m_EndPoints_get(swigCPtr), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();      return ret;
      } 
    }

    /// <summary>
    /// Allocates a native record and takes ownership of it.
    /// </summary>
    public BreakInfo() : this(TD_DbPINVOKE.new_OdDbMLeaderBreaks_BreakInfo(), true) {
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    }

  }


  /// <summary>
  /// Exposes only handle management, with no element access in this class; instances are passed to
  /// getBreaks and setBreaks by native pointer.
  /// </summary>
  public class BreakInfoArray : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public BreakInfoArray(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(BreakInfoArray obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~BreakInfoArray() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same release pattern as the outer class: delete only if owned, then zero the handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbMLeaderBreaks_BreakInfoArray(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }
}

}
