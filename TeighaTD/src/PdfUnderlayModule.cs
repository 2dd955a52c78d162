/*
 * Wraps a native PDF underlay module held by pointer, forwarding its lifecycle and geometry
 * queries to TD_DbPINVOKE. initApp and uninitApp pass straight through. The geometry methods send
 * the handles of a PDF reference and a geometry grabber and return only an OdResult status. Any
 * pending native exception is rethrown after each call, and Dispose follows the same
 * single-release pattern as the other wrappers.
 */
namespace Teigha.TD {
using OdRxModule = Teigha.Core.OdRxModule;
using OdResult = Teigha.Core.OdResult;
using OdGeMatrix3d = Teigha.Core.OdGeMatrix3d;

using System;
using System.Runtime.InteropServices;

public class PdfUnderlayModule : OdRxModule {
	private HandleRef swigCPtr;
	private object locker = new object();

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public PdfUnderlayModule(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.PdfUnderlayModule_SWIGUpcast(cPtr), cMemoryOwn) {
		// The base is built from the upcast pointer, while this class keeps the original cPtr for
		// module-specific calls.
		swigCPtr = new HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static HandleRef getCPtr(PdfUnderlayModule obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before deletion and the handle is zeroed, so repeated Dispose calls are
    // harmless; base.Dispose always runs.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_PdfUnderlayModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void initApp() {
    TD_DbPINVOKE.PdfUnderlayModule_initApp(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void uninitApp() {
    TD_DbPINVOKE.PdfUnderlayModule_uninitApp(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdResult getExplodeGeometry(OdDbPdfReference pPdfRef, Teigha.Core.OdGiGeometry pGrabber, bool bIgnoreImages) {
    // bIgnoreImages is passed through as is; pGrabber travels by handle, so anything produced for
    // it reaches the native grabber object rather than the return value.
    int ret = TD_DbPINVOKE.PdfUnderlayModule_getExplodeGeometry(swigCPtr, OdDbPdfReference.getCPtr(pPdfRef), Teigha.Core.OdGiGeometry.getCPtr(pGrabber), bIgnoreImages);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult forInternalUseOnly(uint n, IntPtr p) {
    // n and p cross unchanged, and p is a raw pointer that gets no marshaling or lifetime handling
    // here.
    int ret = TD_DbPINVOKE.PdfUnderlayModule_forInternalUseOnly(swigCPtr, n, p);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult getSnapGeometry(OdDbPdfReference pPdfRef, Teigha.Core.OdGiGeometry pGrabber, Teigha.Core.OdGePoint3d pickPtMc) {
    // The pick point is passed by handle, not copied into a managed value.
    int ret = TD_DbPINVOKE.PdfUnderlayModule_getSnapGeometry(swigCPtr, OdDbPdfReference.getCPtr(pPdfRef), Teigha.Core.OdGiGeometry.getCPtr(pGrabber), Teigha.Core.OdGePoint3d.getCPtr(pickPtMc));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

	protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.PdfUnderlayModule_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

};

}
