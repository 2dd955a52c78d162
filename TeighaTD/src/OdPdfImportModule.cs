/*
 * Factory module wrapper whose create call builds a native importer and returns it as an
 * OdPdfImport. Like the other wrappers, it passes an upcast pointer to OdRxModule and keeps its
 * own typed handle. It releases the native module on Dispose when it owns it, and it rethrows
 * exceptions raised during native calls.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {

public class OdPdfImportModule : Teigha.Core.OdRxModule {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPdfImportModule(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdPdfImportModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfImportModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdPdfImportModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdPdfImport create() {
		Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdPdfImportModule_create(swigCPtr);
    OdPdfImport ret = null;
    // The owning wrapper goes into the current transaction when there is one. Otherwise the
    // returned wrapper owns the native object and releases it.
    if (mt != null)
    {
			mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternal(cPtr, true));
			// This wrapper is non-owning, so disposing it does not delete the importer; the
			// transaction's wrapper does.
			ret = new OdPdfImport(cPtr, false);
		}
		else
		{
			ret = new OdPdfImport(cPtr, true);
		}
    // Errors recorded on the native side during the call are raised here as managed exceptions.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and pointer-based, it asks the native side for the class name behind any raw pointer
    // without needing a wrapper instance.
    string ret = TD_DbPINVOKE.OdPdfImportModule_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
