/*
 * Manages a native guard object built around a remote geometry proxy. The public constructor
 * creates the guard from the proxy's native handle, and this wrapper owns it. Calling Dispose, or
 * finalization as a fallback, deletes the native guard once. The handle is then cleared so later
 * calls do nothing.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdRemoteGeomProxyAutoBlock : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();
  #pragma warning disable 1591

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdRemoteGeomProxyAutoBlock(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRemoteGeomProxyAutoBlock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdRemoteGeomProxyAutoBlock() {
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
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRemoteGeomProxyAutoBlock(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates the native guard from the proxy's handle, takes ownership with true, and rethrows any
  /// native exception raised during creation.
  /// </summary>
  public OdRemoteGeomProxyAutoBlock(OdRemoteGeomProxy proxy) : this(TD_DbPINVOKE.new_OdRemoteGeomProxyAutoBlock(OdRemoteGeomProxy.getCPtr(proxy)), true) {
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }
  #pragma warning restore 1591
}

}
