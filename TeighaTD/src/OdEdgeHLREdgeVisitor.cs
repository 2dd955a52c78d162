/*
 * Wraps a native edge visitor so managed code can pass hidden-line edge data to it and release it
 * either through Dispose or from the finalizer. The constructor stores the native pointer and
 * whether this wrapper owns it. Dispose deletes the native object only when it is owned, then
 * clears the handle.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdEdgeHLREdgeVisitor : IDisposable {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdEdgeHLREdgeVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdEdgeHLREdgeVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdEdgeHLREdgeVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed afterwards, so a
          // repeated Dispose or a later finalizer pass skips the delete.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdEdgeHLREdgeVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void edge(int bodyIndex, int edgeTag, Enum edgeType, Teigha.Core.OdGeCurve3d edge, OdLineSegIntervalArray segmenParameters, Teigha.Core.OdBoolArray visibilities) {
    // The edge type is passed as its integer value, and the other wrappers cross as HandleRef
    // values, which keep them reachable during the call.
    TD_DbPINVOKE.OdEdgeHLREdgeVisitor_edge(swigCPtr, bodyIndex, edgeTag, Convert.ToInt32(edgeType), Teigha.Core.OdGeCurve3d.getCPtr(edge), OdLineSegIntervalArray.getCPtr(segmenParameters), Teigha.Core.OdBoolArray.getCPtr(visibilities).Handle);
    // Only the raw handle of visibilities is passed, so this keeps its wrapper from being
    // finalized, and its native array freed, before the native call returns.
    GC.KeepAlive(visibilities);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
}

}
