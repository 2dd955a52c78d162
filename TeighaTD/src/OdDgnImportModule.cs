/*
 * A module object whose create call produces a new OdDgnImport wrapper. The module and importer
 * wrappers share the same Dispose pattern: delete the native object only while the ownership flag
 * is set, then clear the handle and defer to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDgnImportModule : Teigha.Core.OdRxModule {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgnImportModule(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDgnImportModule_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgnImportModule obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the inherited ownership flag before base.Dispose keeps the base from deleting the
  /// same native object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDgnImportModule(swigCPtr);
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
  public virtual OdDgnImport create() {
    global::Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDgnImportModule_create(swigCPtr);
	OdDgnImport retRef = null;
	if(mtr != null)
	{
	  // odrxCreateObjectInternal chooses the wrapper type for the native object. Only its owning
	  // reference is kept by the transaction.
	  mtr.AddObject( ((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternal(ret, true)) );
	  retRef = new OdDgnImport(ret, false);
	}
	else
	{
	  // With no transaction, disposing or finalizing this importer is what frees the native
	  // object.
	  retRef = new OdDgnImport(ret, true);
	}

    // The check runs after wrapper creation, so a native error still leaves any created wrapper
    // registered or owning.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retRef;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDgnImportModule_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
