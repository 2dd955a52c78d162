/*
 * Wraps a native DWF importer. There are two import overloads: one exchanges a warnings string
 * with native code through an unmanaged UTF-16 buffer, and the other takes no arguments.
 * properties returns the settings dictionary, and ownership depends on whether a MemoryTransaction
 * is active. Instances come from OdDwfImportModule.create.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDwfImport : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDwfImport(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDwfImport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDwfImport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDwfImport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual OdDwfImport.ImportResult import(ref string pWarnings) {
    // The string is copied into a CoTaskMem buffer so native code can read it and can replace the
    // pointer. A null string yields a zero pointer.
    IntPtr pWarnings_nettocpp = Marshal.StringToCoTaskMemUni(pWarnings);
    // The original address is kept for two purposes: to detect whether native code swapped in a
    // different buffer, and to free the buffer allocated here.
    IntPtr pWarnings_nettocpp_pin = pWarnings_nettocpp;
    try {
      int ret = TD_DbPINVOKE.OdDwfImport_import__SWIG_0(swigCPtr, ref pWarnings_nettocpp);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDwfImport.ImportResult)ret;
    } finally {
      // pWarnings is updated only when the pointer changed. If native code wrote into the same
      // buffer in place, the caller keeps the old string.
      if(pWarnings_nettocpp != pWarnings_nettocpp_pin) pWarnings = Marshal.PtrToStringUni(pWarnings_nettocpp);
      // This is in finally, so the buffer allocated above is freed even when the pending-exception
      // check throws.
      Marshal.FreeCoTaskMem(pWarnings_nettocpp_pin);
    }
  }

  /// <summary>
  /// This overload passes no warnings buffer, so any warnings the native importer produces are not
  /// returned to the caller.
  /// </summary>
  public virtual OdDwfImport.ImportResult import() {
    int ret = TD_DbPINVOKE.OdDwfImport_import__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDwfImport.ImportResult)ret;
  }

  public virtual Teigha.Core.OdRxDictionary properties() {
    global::Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDwfImport_properties(swigCPtr);
	global::Teigha.Core.OdRxDictionary retRef = null;
	// Inside a transaction, the transaction keeps the owning wrapper and the caller gets a
	// non-owning view. Outside one, the caller's wrapper owns the dictionary.
	if(mtr != null)
	{
	  mtr.AddObject( ((global::Teigha.Core.OdRxDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxDictionary), ret, true)) );
	  retRef = ((global::Teigha.Core.OdRxDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxDictionary), ret, false));
	}
	else
	  retRef = ((global::Teigha.Core.OdRxDictionary)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxDictionary), ret, true));

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retRef;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDwfImport_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Integer order matches the native result: success is 0 through encrypted_file at 5. The cast in
  /// import does not reject other values.
  /// </summary>
  public enum ImportResult {
    success,
    fail,
    bad_password,
    bad_file,
    bad_database,
    encrypted_file
  }
}

}
