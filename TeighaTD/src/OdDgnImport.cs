/*
 * Wraps a native DGN importer object. import runs the import and maps the native integer result
 * onto ImportResult. properties returns the importer's settings dictionary, with ownership split
 * between the wrapper and any current MemoryTransaction. Instances come from
 * OdDgnImportModule.create.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDgnImport : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer upcast to the base type, while swigCPtr keeps the original
  /// pointer for this class's own native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDgnImport(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDgnImport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDgnImport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is the inherited flag, so it is already false when base.Dispose runs after the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDgnImport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The cast does no range check. An integer outside 0–5 comes back as an undeclared ImportResult
  /// value.
  /// </summary>
  public virtual OdDgnImport.ImportResult import() {
    int ret = TD_DbPINVOKE.OdDgnImport_import(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDgnImport.ImportResult)ret;
  }

  public virtual Teigha.Core.OdRxDictionary properties() {
    global::Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ret = TD_DbPINVOKE.OdDgnImport_properties(swigCPtr);
	global::Teigha.Core.OdRxDictionary retRef = null;
	// Inside a transaction, one owning wrapper is registered with the transaction and a second,
	// non-owning wrapper is returned. The returned wrapper must not outlive that transaction.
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

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can report the native class name before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDgnImport_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members map to the native integers in order: success is 0, fail is 1, and so on up to
  /// encrypted_file at 5.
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
