using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbLight : OdDbEntity {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class holds the upcast pointer. cPtr is kept separately for native calls that take an
  /// OdDbLight.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbLight(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLight_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLight obj) {
    // A null wrapper yields a zero pointer, which the native side receives as a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The owner flag is cleared before the delete call, all under the lock, so two Dispose calls
    // never free the native light twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLight(swigCPtr);
        }
        // The handle is zeroed in every case, so a disposed wrapper passes only null to native
        // code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbLight cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLight_cast(OdRxObject.getCPtr(pObj));
    OdDbLight ret = null;
    // Inside a memory transaction, the owning wrapper is registered with the transaction. The
    // returned wrapper shares cPtr but never deletes it.
    if(mt != null){
      mt.AddObject((OdDbLight)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLight), cPtr, true));
      ret = (OdDbLight)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLight), cPtr, false);
    }
    else
      ret = (OdDbLight)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLight), cPtr, true);
    // The check comes after the wrapper is created. A native error means the exception is thrown
    // and the wrapper is discarded.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // The descriptor wrapper does not own the native class description.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLight_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLight_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbLight_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbLight createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbLight_createObject();
    OdDbLight ret = null;
    if(mt != null){
      mt.AddObject((OdDbLight)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLight), cPtr, true));
      ret = (OdDbLight)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLight), cPtr, false);
    }
    else
      ret = (OdDbLight)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLight), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbLight_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }


  public enum GlyphDisplayType {
  }

  public enum LampColorPreset {
  }

  public enum LampColorType {
  }

  public enum PhysicalIntensityMethod {
  }
}

}
