/*
 * Wraps a native reactor for point cloud color scheme collection changes. Its one call forwards a
 * color map's handle to the native notification method and then rethrows any pending native
 * exception. Ownership and disposal follow the OdOxOleLinkManager pattern: delete once when owned,
 * then zero the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {

public class OdPoinCloudColorSchemeCollectionReactor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPoinCloudColorSchemeCollectionReactor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPoinCloudColorSchemeCollectionReactor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OdPoinCloudColorSchemeCollectionReactor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdPoinCloudColorSchemeCollectionReactor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public virtual void PoinCloudColorSchemeCollectionChanged(OdDbPointCloudColorMap colorMap) {
    // getCPtr turns a null colorMap into a zero handle, so the native call receives a null pointer
    // rather than failing in managed code.
    TD_DbPINVOKE.OdPoinCloudColorSchemeCollectionReactor_PoinCloudColorSchemeCollectionChanged(swigCPtr, OdDbPointCloudColorMap.getCPtr(colorMap));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
