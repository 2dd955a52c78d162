/*
 * Wraps a native data-link object so .NET code can read and change its name, description, tooltip,
 * adapter id, connection string, options, custom data and update state, and can write it to DWG or
 * DXF filers. Each instance method passes the native pointer in swigCPtr to a matching
 * TD_DbPINVOKE entry point, then checks SWIGPendingException and rethrows any error the native
 * call recorded. Instances come from cast or createObject, which pick native-memory ownership by
 * whether a MemoryTransaction is current. Dispose releases the native object only when this
 * wrapper owns it. The two methods with by-ref strings marshal them through CoTaskMem buffers and
 * copy a result back only when the native side swaps the buffer.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Core;

public class OdDbDataLink : OdDbObject {
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbDataLink(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDataLink_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDataLink obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // managed code throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so two threads disposing the same wrapper cannot both delete the native
  /// object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native object. Clearing swigCMemOwn before the delete
        // call stops a second Dispose from freeing it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDataLink(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native block and go straight to
        // base.Dispose.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbDataLink cast(OdRxObject pObj) {
    // When a transaction is current, an owning wrapper is registered with it and the caller gets a
    // non-owning wrapper for the same pointer. The native object then lives until the transaction
    // ends, whatever happens to the returned wrapper.
    MemoryTransaction memoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbDataLink_cast(OdRxObject.getCPtr(pObj));
	OdDbDataLink ret = null;
	if (memoryTransaction != null)
	{
	  memoryTransaction.AddObject( (OdDbDataLink) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataLink), cPtr, true));
      ret = (OdDbDataLink) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataLink), cPtr, false);
	}
    else
      ret = (OdDbDataLink)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataLink), cPtr, true);
	// The wrapper is built before this check, so if the native cast reported an error, that error
	// is thrown and no wrapper is returned.
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public new static OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing it never deletes the native
    // descriptor.
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDataLink_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbDataLink_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The protocol class is passed by native pointer, and the result is wrapped as a non-owning
    // OdRxObject.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbDataLink_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast: the transaction holds the owning wrapper when one is
  /// current, otherwise the caller does.
  /// </summary>
  public new static OdDbDataLink createObject() {
    MemoryTransaction memoryTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
	global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbDataLink_createObject();
	OdDbDataLink ret = null;
	if (memoryTransaction != null)
	{
	  memoryTransaction.AddObject( (OdDbDataLink) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataLink), cPtr, true));
      ret = (OdDbDataLink) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataLink), cPtr, false);
	}
    else
      ret = (OdDbDataLink)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataLink), cPtr, true);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	return ret;
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbDataLink_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string sName) {
    TD_DbPINVOKE.OdDbDataLink_setName(swigCPtr, sName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string description() {
    string ret = TD_DbPINVOKE.OdDbDataLink_description(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDescription(string sDescription) {
    TD_DbPINVOKE.OdDbDataLink_setDescription(swigCPtr, sDescription);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getToolTip() {
    string ret = TD_DbPINVOKE.OdDbDataLink_getToolTip(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setToolTip(string sToolTip) {
    TD_DbPINVOKE.OdDbDataLink_setToolTip(swigCPtr, sToolTip);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string dataAdapterId() {
    string ret = TD_DbPINVOKE.OdDbDataLink_dataAdapterId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDataAdapterId(string sAdapterId) {
    TD_DbPINVOKE.OdDbDataLink_setDataAdapterId(swigCPtr, sAdapterId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string connectionString() {
    string ret = TD_DbPINVOKE.OdDbDataLink_connectionString(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setConnectionString(string sConnectionString) {
    TD_DbPINVOKE.OdDbDataLink_setConnectionString(swigCPtr, sConnectionString);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataLinkOption option() {
    // The native int is cast to DataLinkOption without a range check, so an unlisted value becomes
    // an unnamed enum value rather than an error.
    DataLinkOption ret = (DataLinkOption)TD_DbPINVOKE.OdDbDataLink_option(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOption(DataLinkOption nOption) {
    TD_DbPINVOKE.OdDbDataLink_setOption(swigCPtr, (int)nOption);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the raw int instead of the UpdateOption enum that update takes, so callers must
  /// convert it themselves.
  /// </summary>
  public int updateOption() {
    int ret = TD_DbPINVOKE.OdDbDataLink_updateOption(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setUpdateOption(int nOption) {
    TD_DbPINVOKE.OdDbDataLink_setUpdateOption(swigCPtr, nOption);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void update(UpdateDirection nDir, UpdateOption nOption) {
    TD_DbPINVOKE.OdDbDataLink_update(swigCPtr, (int)nDir, (int)nOption);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pErrMessage is copied into an unmanaged UTF-16 buffer and passed by reference. pDir is filled
  /// through the out parameter, and pTime is handed over by its native pointer.
  /// </summary>
  public OdResult getUpdateStatus(out UpdateDirection pDir, OdTimeStamp pTime, ref string pErrMessage) {
    IntPtr ptr_pErrMessage = Marshal.StringToCoTaskMemUni(pErrMessage);
    IntPtr ptr_to_free_ptr_pErrMessage = ptr_pErrMessage;
    try {
      int ret = TD_DbPINVOKE.OdDbDataLink_getUpdateStatus(swigCPtr, out pDir, OdTimeStamp.getCPtr(pTime), ref ptr_pErrMessage);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // The string is read back only if the native call replaced the buffer pointer; otherwise
      // pErrMessage keeps the caller's value. The original buffer is freed in every case,
      // including when an exception is thrown.
      if (ptr_pErrMessage != ptr_to_free_ptr_pErrMessage) pErrMessage = Marshal.PtrToStringUni(ptr_pErrMessage);
      Marshal.FreeCoTaskMem(ptr_to_free_ptr_pErrMessage);
    }
  }

  public void setUpdateStatus(string sErrMessage) {
    TD_DbPINVOKE.OdDbDataLink_setUpdateStatus(swigCPtr, sErrMessage);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isValid() {
    bool ret = TD_DbPINVOKE.OdDbDataLink_isValid(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getTargets(OdDbObjectIdArray targetIds) {
    int ret = TD_DbPINVOKE.OdDbDataLink_getTargets(swigCPtr, OdDbObjectIdArray.getCPtr(targetIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getSourceFiles(DataLinkGetSourceContext nContext, OdStringArray files) {
    TD_DbPINVOKE.OdDbDataLink_getSourceFiles(swigCPtr, (int)nContext, OdStringArray.getCPtr(files));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the same buffer exchange as getUpdateStatus. sBasePath changes only when the native side
  /// hands back a different buffer.
  /// </summary>
  public void repathSourceFiles(ref string sBasePath, PathOption nOption) {
    IntPtr ptr_sBasePath = Marshal.StringToCoTaskMemUni(sBasePath);
    IntPtr ptr_to_free_ptr_sBasePath = ptr_sBasePath;
    try {
      TD_DbPINVOKE.OdDbDataLink_repathSourceFiles(swigCPtr, ref ptr_sBasePath, (int)nOption);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Reads the new path before freeing the buffer that was first allocated. That buffer, not
      // the returned pointer, is the one released.
      if (ptr_sBasePath != ptr_to_free_ptr_sBasePath) sBasePath = Marshal.PtrToStringUni(ptr_sBasePath);
      Marshal.FreeCoTaskMem(ptr_to_free_ptr_sBasePath);
    }
  }

  public OdDbObjectId contentId() {
    // The returned id wrapper is created as owning (true), so it controls the lifetime of the
    // native id copy it holds.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbDataLink_contentId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdValue getCustomData(string sKey) {
    // The value wrapper owns its native storage, so each call returns a separate object for the
    // caller to dispose.
    OdValue ret = new OdValue(TD_DbPINVOKE.OdDbDataLink_getCustomData(swigCPtr, sKey), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCustomData(string sKey, OdValue pData) {
    TD_DbPINVOKE.OdDbDataLink_setCustomData(swigCPtr, sKey, OdValue.getCPtr(pData));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The int status from the native reader is cast to OdResult, so callers can check whether
    // loading the fields succeeded.
    int ret = TD_DbPINVOKE.OdDbDataLink_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbDataLink_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbDataLink_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbDataLink_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so the native class name can be read before any managed
  /// wrapper exists for that pointer.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDataLink_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to name() unchanged.
  /// </summary>
  public string vb_name() {
    return name();
  }

  public int vb_updateOption() {
    return updateOption();
  }

  /// <summary>
  /// Forwards to the inherited drawableType(). Because it is virtual, a subclass can change what
  /// this accessor returns.
  /// </summary>
  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

  /// <summary>
  /// Unconverted native pointer used by every instance call in this class. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}

} // namespace Teigha.TD
