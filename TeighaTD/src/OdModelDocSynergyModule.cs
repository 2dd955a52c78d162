/*
 * Wraps a native module so managed code can get drawing-manager objects for a host database
 * through P/Invoke calls. Each drawing-manager method passes the native handles of this module and
 * of the database to its own native entry point, wraps the returned pointer as OdSyDrawingMgr, and
 * rethrows any exception the native side left pending. Dispose deletes the native object only when
 * this wrapper owns it.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

public class OdModelDocSynergyModule : Teigha.Core.OdRxModule {
  /// <summary>
  /// Native pointer is held as a HandleRef so this wrapper stays reachable during native calls; it
  /// is zeroed on disposal.
  /// </summary>
  private HandleRef swigCPtr;

  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after the native upcast, while this class keeps the
  /// pointer it was given.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdModelDocSynergyModule(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdModelDocSynergyModule_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); 
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdModelDocSynergyModule obj) {
    // A null wrapper maps to a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if(swigCMemOwn) {
        // Ownership is cleared and the handle zeroed, so a second Dispose skips the native delete.
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdModelDocSynergyModule(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
    }
  }

  public virtual OdSyDrawingMgr syDrawingMgr(OdDbDatabase pHostDb, bool bCreate, Teigha.Core.OdError pIdwError) {
    OdSyDrawingMgr ret = (OdSyDrawingMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSyDrawingMgr), TD_DbPINVOKE.OdModelDocSynergyModule_syDrawingMgr__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pHostDb), bCreate, Teigha.Core.OdError.getCPtr(pIdwError)), false); 
    // Native errors are stored as pending and raised here, after the result has been wrapped.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdSyDrawingMgr syDrawingMgr(OdDbDatabase pHostDb, bool bCreate) {
    OdSyDrawingMgr ret = (OdSyDrawingMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSyDrawingMgr), TD_DbPINVOKE.OdModelDocSynergyModule_syDrawingMgr__SWIG_1(swigCPtr, OdDbDatabase.getCPtr(pHostDb), bCreate), false); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdSyDrawingMgr syDrawingMgr(OdDbDatabase pHostDb) {
    OdSyDrawingMgr ret = (OdSyDrawingMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSyDrawingMgr), TD_DbPINVOKE.OdModelDocSynergyModule_syDrawingMgr__SWIG_2(swigCPtr, OdDbDatabase.getCPtr(pHostDb)), false); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdSyDrawingMgr syDrawingMgrNewIdwDb(OdDbDatabase pHostDb) {
    OdSyDrawingMgr ret = (OdSyDrawingMgr)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSyDrawingMgr), TD_DbPINVOKE.OdModelDocSynergyModule_syDrawingMgrNewIdwDb(swigCPtr, OdDbDatabase.getCPtr(pHostDb)), false); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native side for the class name behind a raw pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdModelDocSynergyModule_getRealClassName(ptr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
