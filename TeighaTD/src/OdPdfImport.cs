/*
 * Wraps a native PDF importer and routes every call through TD_DbPINVOKE with the stored handle,
 * rethrowing any pending native exception as a managed one after the call. The base OdRxObject
 * receives the upcast pointer while this class keeps the original one for its own calls. Disposal
 * releases this pointer first and then hands off to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Teigha.TD {

public class OdPdfImport : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdPdfImport(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdPdfImport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdPdfImport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Clearing the flag before deleting stops a second Dispose from deleting the native
          // object again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdPdfImport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public enum ImportResult {
    success,
    fail,
    bad_password,
    bad_file,
    bad_database,
    encrypted_file,
    invalid_page_number,
    image_file_error,
    no_objects_imported,
    font_file_error
  }

  public virtual OdPdfImport.ImportResult import() {
    int ret = TD_DbPINVOKE.OdPdfImport_import(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The native integer is cast directly, so a value outside the listed members still yields an
    // ImportResult, just an unnamed one.
    return (OdPdfImport.ImportResult)ret;
  }

  public virtual Teigha.Core.OdRxDictionary properties() {
		Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdPdfImport_properties(swigCPtr);
    Teigha.Core.OdRxDictionary ret = null;
    // With an active memory transaction, an owning wrapper goes into the transaction and the
    // caller gets a non-owning one, so the dictionary is released with the transaction. Without a
    // transaction, the returned wrapper owns it.
    if (mt != null)
    {
			mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxDictionary), cPtr, true) as Teigha.Core.OdRxDictionary);
			ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxDictionary), cPtr, false) as Teigha.Core.OdRxDictionary;
		}
		else
		{
			ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxDictionary), cPtr, true) as Teigha.Core.OdRxDictionary;
		}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPreferableFontCallback(TD_Db.PreferableFontCallbackDelegate callback) {
    TD_Db.PreferableFontCallbackDelegateNative native_callback = null;
    if(callback != null)
      native_callback = (arg1, arg2, arg3) => Teigha.Core.OdString2StringConvHelper.StringToOdAnsiString(callback(Marshal.PtrToStringUni(arg1), Marshal.PtrToStringUni(arg2), arg3));

    IntPtr fnptr = (callback == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<TD_Db.PreferableFontCallbackDelegateNative>(native_callback);
    // DelegateHolder is given a managed reference to the delegate, because the GC could otherwise
    // collect a delegate whose function pointer native code still holds.
    Teigha.Core.DelegateHolder.Add((Delegate)native_callback);
    TD_DbPINVOKE.OdPdfImport_setPreferableFontCallback(swigCPtr, fnptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdPdfImport_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdRxDictionary vb_properties() {
    return properties();
  }

}

}
