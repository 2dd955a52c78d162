/*
 * Wraps a native PDF importer object held by pointer and forwards each call to a matching
 * TD_DbPINVOKE entry point. Every call passes the stored handle, then rethrows any exception the
 * native side left pending, and, where a status comes back, casts the native int to
 * OdPdfImport.ImportResult. Dispose releases the native object at most once, and only if this
 * wrapper owns it. The font callback setter adapts a managed delegate into a native one and
 * converts strings in both directions.
 */
namespace Teigha.TD {
using MemoryTransaction = Teigha.Core.MemoryTransaction;
using MemoryManager = Teigha.Core.MemoryManager;
using OdRxDictionary = Teigha.Core.OdRxDictionary;
using OdRxModule = Teigha.Core.OdRxModule;
using OdString2StringConvHelper = Teigha.Core.OdString2StringConvHelper;
using DelegateHolder = Teigha.Core.DelegateHolder;

using System;
using System.Runtime.InteropServices;

public class PdfImporterEx : OdPdfImport {
	/// <summary>
	/// Pointer to the native object as this derived type; the base class holds the upcast pointer
	/// instead.
	/// </summary>
	private HandleRef swigCPtr;
	private object locker = new object();

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public PdfImporterEx(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.PdfImporterEx_SWIGUpcast(cPtr), cMemoryOwn) {
		// The base receives the pointer converted by PdfImporterEx_SWIGUpcast, while this class
		// keeps the original cPtr for its own native calls; cMemoryOwn decides whether Dispose
		// deletes the native object.
		swigCPtr = new HandleRef(this, cPtr);
	}

	[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
	public static HandleRef getCPtr(PdfImporterEx obj) {
		// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
		// throwing here.
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	}

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle is zeroed afterwards, so a second
    // Dispose neither deletes twice nor touches a freed pointer; base.Dispose runs in every case
    // so the base can drop its own reference.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_PdfImporterEx(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override OdRxDictionary properties() {
    // With a current memory transaction, an owning wrapper (true) is registered with the
    // transaction and a second, non-owning wrapper is returned, so the transaction decides when
    // the dictionary is released; without one, the returned wrapper owns it.
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.PdfImporterEx_properties(swigCPtr);
    OdRxDictionary ret = null;
        if (tr != null)
        {
            tr.AddObject((OdRxDictionary)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxDictionary), cPtr, true));
            ret = (OdRxDictionary)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxDictionary), cPtr, false);
    }
    else
        ret = (OdRxDictionary)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxDictionary), cPtr, true);
    // Checked only after the wrappers are built, so the transaction may already hold the wrapper
    // when this throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdPdfImport.ImportResult import() {
    int ret = TD_DbPINVOKE.PdfImporterEx_import(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The cast does not validate, so an int with no named ImportResult member passes through as an
    // unnamed enum value.
    return (OdPdfImport.ImportResult)ret;
  }

  public virtual OdPdfImport.ImportResult loadDocument() {
    int ret = TD_DbPINVOKE.PdfImporterEx_loadDocument(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdPdfImport.ImportResult)ret;
  }

  public virtual bool isDocumentLoaded() {
    bool ret = TD_DbPINVOKE.PdfImporterEx_isDocumentLoaded(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdPdfImport.ImportResult loadPage() {
    int ret = TD_DbPINVOKE.PdfImporterEx_loadPage(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdPdfImport.ImportResult)ret;
  }

  public virtual bool isPageLoaded() {
    bool ret = TD_DbPINVOKE.PdfImporterEx_isPageLoaded(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint getPageCount() {
    uint ret = TD_DbPINVOKE.PdfImporterEx_getPageCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMeasureDictInfo() {
    double ret = TD_DbPINVOKE.PdfImporterEx_getMeasureDictInfo(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdPdfImport.ImportResult fillLayersInfo(StringToBoolMap layers_info) {
    // The map goes across as a HandleRef, which keeps layers_info reachable for the duration of
    // the call.
    int ret = TD_DbPINVOKE.PdfImporterEx_fillLayersInfo(swigCPtr, StringToBoolMap.getCPtr(layers_info));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdPdfImport.ImportResult)ret;
  }

  public virtual double getPageWidth() {
    double ret = TD_DbPINVOKE.PdfImporterEx_getPageWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getPageHeight() {
    double ret = TD_DbPINVOKE.PdfImporterEx_getPageHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setClipBoundary(Teigha.Core.OdGePoint2dArray clipBoundary, bool is_clip_boundary_inverted) {
    // Only the raw IntPtr is passed here, so without the GC.KeepAlive below the clipBoundary
    // wrapper could be finalized mid-call and free the array the native code is reading.
    TD_DbPINVOKE.PdfImporterEx_setClipBoundary(swigCPtr, Teigha.Core.OdGePoint2dArray.getCPtr(clipBoundary).Handle, is_clip_boundary_inverted);
    GC.KeepAlive(clipBoundary);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setLayersInfo(StringToBoolMap layers_info) {
    TD_DbPINVOKE.PdfImporterEx_setLayersInfo(swigCPtr, StringToBoolMap.getCPtr(layers_info));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void clearUnderlayInfo() {
    TD_DbPINVOKE.PdfImporterEx_clearUnderlayInfo(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void getImportedObjectsInfo(out uint object_count, out uint error_count) {
    // Both counts are written directly by the native call through the out parameters.
    TD_DbPINVOKE.PdfImporterEx_getImportedObjectsInfo(swigCPtr, out object_count, out error_count);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdPdfImport.ImportResult fillFontsInfo(std_map_OdAnsiString_std_less_allocator_pair_const font_map) {
    // Same reasoning as setClipBoundary: a raw Handle is passed, so GC.KeepAlive must follow the
    // call.
    int ret = TD_DbPINVOKE.PdfImporterEx_fillFontsInfo(swigCPtr, std_map_OdAnsiString_std_less_allocator_pair_const.getCPtr(font_map).Handle);
    GC.KeepAlive(font_map);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdPdfImport.ImportResult)ret;
  }

  public override void setPreferableFontCallback(TD_Db.PreferableFontCallbackDelegate callback) {
    TD_Db.PreferableFontCallbackDelegateNative callback_local = null;
    if (callback != null)
    {
      // Native strings arrive as UTF-16 pointers and are read with PtrToStringUni; the third
      // argument is passed on unchanged, and the managed result is converted back with
      // StringToOdAnsiString.
      callback_local = (arg1,
        arg2,
        arg3) => {
            return OdString2StringConvHelper.StringToOdAnsiString(callback.Invoke(Marshal.PtrToStringUni(arg1), Marshal.PtrToStringUni(arg2), arg3));
        };
    }
    // A null callback is sent as a zero function pointer.
    IntPtr callback_local_ptr = (callback == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(callback_local);
    // Registering the adapter keeps a reference to it after this method returns; if the delegate
    // were collected, native code would be left calling a dangling function pointer.
    DelegateHolder.Add(callback_local);;

    TD_DbPINVOKE.PdfImporterEx_setPreferableFontCallback(swigCPtr, callback_local_ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdPdfImport.ImportResult extractEmbededFonts(Teigha.Core.OdStringArray font_list) {
    int ret = TD_DbPINVOKE.PdfImporterEx_extractEmbededFonts(swigCPtr, Teigha.Core.OdStringArray.getCPtr(font_list));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdPdfImport.ImportResult)ret;
  }

	protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than an instance, so the native class name can be read before a
    // wrapper exists.
    string ret = TD_DbPINVOKE.PdfImporterEx_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxDictionary vb_properties() {
    // Shares the transaction-dependent ownership rules of properties.
    return properties();
  }

};

}
