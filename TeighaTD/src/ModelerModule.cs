/*
 * Wraps a native modeler module as a subclass of OdRxModule and forwards the
 * triangulation-parameter calls and internal API access through TD_DbPINVOKE. It keeps its own
 * pointer for these calls while handing an upcast pointer to the base class. Its Dispose releases
 * the derived object first and then lets the base class run its own cleanup.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {
  public class ModelerModule : Teigha.Core.OdRxModule {
	private HandleRef swigCPtr;
    private object locker = new object();

	[EditorBrowsable(EditorBrowsableState.Never)]
	public ModelerModule(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.ModelerModule_SWIGUpcast(cPtr), cMemoryOwn) {
		swigCPtr = new HandleRef(this, cPtr);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public static HandleRef getCPtr(ModelerModule obj) {
		return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
	}

	/// <summary>
	/// swigCMemOwn is inherited and is cleared before the derived delete. The flag is therefore
	/// already false by the time base.Dispose runs.
	/// </summary>
	protected override void Dispose(bool disposing) {
		lock(this) {
			if (swigCPtr.Handle != global::System.IntPtr.Zero) {
				if (swigCMemOwn) {
					swigCMemOwn = false;
					TD_DbPINVOKE.delete_ModelerModule(swigCPtr);
				}
				swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
			}
			base.Dispose(disposing);
		}
	}

  public virtual Teigha.Core.OdResult setTriangulationParams(Teigha.Core.wrTriangulationParams TriangulationParams) {
    // The native status arrives as an int and is cast to OdResult without any check on its value.
    int ret = TD_DbPINVOKE.ModelerModule_setTriangulationParams(swigCPtr, Teigha.Core.wrTriangulationParams.getCPtr(TriangulationParams));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void getTriangulationParams(Teigha.Core.wrTriangulationParams TriangulationParams) {
    // Passes the native pointer of the given parameters object and returns nothing to the caller
    // directly.
    TD_DbPINVOKE.ModelerModule_getTriangulationParams(swigCPtr, Teigha.Core.wrTriangulationParams.getCPtr(TriangulationParams));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual IntPtr dummy() {
    IntPtr ret = TD_DbPINVOKE.ModelerModule_dummy(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SWIGTYPE_p_OdDbModeler__ModelerModuleInternal internalApi() {
    // The returned wrapper is created with ownership false, so disposing it never deletes the
    // module's internal object.
    SWIGTYPE_p_OdDbModeler__ModelerModuleInternal ret = new SWIGTYPE_p_OdDbModeler__ModelerModuleInternal(TD_DbPINVOKE.ModelerModule_internalApi(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static method that takes a raw native pointer, so it returns the class name string without
    // needing a wrapper instance.
    string ret = TD_DbPINVOKE.ModelerModule_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
