using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Managed wrapper over a native object. Each member forwards swigCPtr to the native library and rethrows a pending native error.
/// </summary>
public class OdDbDeepCloneFiler : OdDbDwgFiler {
  /// <summary>
  /// Pointer to the deep-clone filer itself. The DWG filer base keeps its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer. cMemoryOwn controls whether Dispose deletes the
  /// filer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDeepCloneFiler(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDeepCloneFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDeepCloneFiler obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is dropped before the delete, so a second Dispose does not free the
        // filer again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDeepCloneFiler(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbDeepCloneFiler cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDeepCloneFiler_cast(OdRxObject.getCPtr(pObj));
    OdDbDeepCloneFiler ret = null;
    // A transaction owns one wrapper of cPtr, and the caller receives a non-owning one.
    if(mt != null){
      mt.AddObject((OdDbDeepCloneFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDeepCloneFiler), cPtr, true));
      ret = (OdDbDeepCloneFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDeepCloneFiler), cPtr, false);
    }
    else
      ret = (OdDbDeepCloneFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDeepCloneFiler), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDeepCloneFiler_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDeepCloneFiler_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDeepCloneFiler_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public static OdDbDeepCloneFiler createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDeepCloneFiler_createObject();
    OdDbDeepCloneFiler ret = null;
    if(mt != null){
      mt.AddObject((OdDbDeepCloneFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDeepCloneFiler), cPtr, true));
      ret = (OdDbDeepCloneFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDeepCloneFiler), cPtr, false);
    }
    else
      ret = (OdDbDeepCloneFiler)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDeepCloneFiler), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two dwgVersion overloads call separate native entries. This one omits the maintenance
  /// release.
  /// </summary>
  public DwgVersion dwgVersion() {
    DwgVersion ret = (DwgVersion)TD_DbPINVOKE.OdDbDeepCloneFiler_dwgVersion__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also returns the maintenance release through arg0, alongside the version.
  /// </summary>
  public DwgVersion dwgVersion(out MaintReleaseVer arg0) {
    DwgVersion ret = (DwgVersion)TD_DbPINVOKE.OdDbDeepCloneFiler_dwgVersion__SWIG_1(swigCPtr, out arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbFiler.FilerType filerType() {
    // A raw native integer is cast to FilerType without a range check.
    OdDbFiler.FilerType ret = (OdDbFiler.FilerType)TD_DbPINVOKE.OdDbDeepCloneFiler_filerType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  protected static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbDeepCloneFiler_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
