/*
 * Wraps a native import object derived from OdRxObject, forwarding import and properties through
 * TD_DbPINVOKE and rethrowing any pending native exception after each call. import turns the
 * native int status into ImportResult, and properties returns a dictionary wrapper whose ownership
 * depends on whether a MemoryTransaction is active.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdColladaImport : Teigha.Core.OdRxObject {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdColladaImport(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdColladaImport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdColladaImport obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdColladaImport(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Releases this class's pointer first, then lets the base release its own handle, all under
      // one lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Values follow declaration order, from 0 for success to 3 for bad_database; import casts the
  /// native int directly, so an unlisted number yields an unnamed enum value.
  /// </summary>
  public enum ImportResult {
    success,
    fail,
    bad_file,
    bad_database
  }

  private object locker = new object();

  public virtual OdColladaImport.ImportResult import() {
    int ret = TD_DbPINVOKE.OdColladaImport_import(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdColladaImport.ImportResult)ret;
  }

  public virtual Teigha.Core.OdRxDictionary properties() {
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          global::System.IntPtr cPtr = TD_DbPINVOKE.OdColladaImport_properties(swigCPtr);
          Type type = typeof(Teigha.Core.OdRxDictionary);
          Teigha.Core.OdRxDictionary ret = null;
          // With a transaction, an owning wrapper goes to the transaction and the caller gets a
          // non-owning one; without one, the caller's wrapper owns the dictionary.
          if (mt != null) {
              mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(type, cPtr, true) as Teigha.Core.OdRxDictionary);
              ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(type, cPtr, false) as Teigha.Core.OdRxDictionary;
          } else {
              ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(type, cPtr, true) as Teigha.Core.OdRxDictionary;
          }
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdColladaImport_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

} // end namespace Teigha.TD
