namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbProxyObject : OdDbObject {
  private HandleRef swigCPtr;
  public const int kNoOperation = 0;
  public const int kEraseAllowed = 1;
  public const int kCloningAllowed = 128;
  public const int kAllButCloningAllowed = kEraseAllowed;
  public const int kAllAllowedBits = kCloningAllowed+kEraseAllowed;
  public const int kMergeIgnore = 0;
  public const int kMergeReplace = 256;
  public const int kMergeMangleName = 512;
  public const int kDisableProxyWarning = 1024;

  object locker = new object();

#if !SWIG_DOTNET_1
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
#endif
  public  OdDbProxyObject(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbProxyObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

#if !SWIG_DOTNET_1
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
#endif
  public static HandleRef getCPtr(OdDbProxyObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbProxyObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbProxyObject cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_obj = TD_DbPINVOKE.OdDbProxyObject_cast(OdRxObject.getCPtr(pObj));
    OdDbProxyObject ret = null;
    if (mt != null)
    {
      mt.AddObject((OdDbProxyObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyObject), tmp_obj, true));
      ret = (OdDbProxyObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyObject), tmp_obj, false);
    }
    else
      ret = (OdDbProxyObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyObject), tmp_obj, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbProxyObject_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbProxyObject_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbProxyObject_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbProxyObject createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_obj = TD_DbPINVOKE.OdDbProxyObject_createObject();
    OdDbProxyObject ret = null;
    if (mt != null)
    {
      mt.AddObject((OdDbProxyObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyObject), tmp_obj, true));
      ret = (OdDbProxyObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyObject), tmp_obj, false);
    }
    else
      ret = (OdDbProxyObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyObject), tmp_obj, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbProxyObject_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbProxyObject_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbProxyObject_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbProxyObject_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfIn(OdDbDxfFiler filer) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbProxyObject_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(filer));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int proxyFlags() {
    int ret = TD_DbPINVOKE.OdDbProxyObject_proxyFlags(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string originalClassName() {
    string ret = TD_DbPINVOKE.OdDbProxyObject_originalClassName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string originalDxfName() {
    string ret = TD_DbPINVOKE.OdDbProxyObject_originalDxfName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string applicationDescription() {
    string ret = TD_DbPINVOKE.OdDbProxyObject_applicationDescription(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void getReferences(OdTypedIdsArray objectIds) {
    TD_DbPINVOKE.OdDbProxyObject_getReferences(swigCPtr, OdTypedIdsArray.getCPtr(objectIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override DuplicateRecordCloning mergeStyle() {
    DuplicateRecordCloning ret = (DuplicateRecordCloning)TD_DbPINVOKE.OdDbProxyObject_mergeStyle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool eraseAllowed() {
    bool ret = TD_DbPINVOKE.OdDbProxyObject_eraseAllowed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool allButCloningAllowed() {
    bool ret = TD_DbPINVOKE.OdDbProxyObject_allButCloningAllowed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool cloningAllowed() {
    bool ret = TD_DbPINVOKE.OdDbProxyObject_cloningAllowed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool allOperationsAllowed() {
    bool ret = TD_DbPINVOKE.OdDbProxyObject_allOperationsAllowed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isR13FormatProxy() {
    bool ret = TD_DbPINVOKE.OdDbProxyObject_isR13FormatProxy(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult subErase(bool erasing) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbProxyObject_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbProxyObject_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual OdGiDrawable.DrawableType vb_drawableType()
	{
		return this.drawableType();
	}

}

}
