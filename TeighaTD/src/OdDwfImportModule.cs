/*
 * A module object whose create call produces a new OdDwfImport wrapper. Whether that importer or
 * the current MemoryTransaction frees the native object depends on whether a transaction is
 * active.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDwfImportModule : Teigha.Core.OdRxModule {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDwfImportModule(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDwfImportModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDwfImportModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and before base.Dispose, so the native
  /// delete runs at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDwfImportModule(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Inside a transaction, the returned importer is built with ownership off and the owning wrapper
  /// registered there releases it. Otherwise the returned importer owns the native object.
  /// </summary>
  public virtual OdDwfImport create() {
    global::Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDwfImportModule_create(swigCPtr);
	OdDwfImport retRef = null;
	if(mtr != null)
	{
	  // The transaction holds the owning wrapper built by odrxCreateObjectInternal, and it
	  // releases the native importer.
	  mtr.AddObject( ((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternal(ret, true)) );
	  // A non-owning wrapper is returned, so disposing it only clears its handle.
	  retRef = new OdDwfImport(ret, false);
	}
	else
	{
	  // No transaction is active, so the caller's wrapper owns the importer and frees it on
	  // Dispose or finalization.
	  retRef = new OdDwfImport(ret, true);
	}

    // The check runs after the wrapper exists, so a thrown exception does not undo the ownership
    // set up above.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retRef;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDwfImportModule_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
