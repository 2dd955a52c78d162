/*
 * Wraps a native block visibility parameter object so that managed code can create it, cast to it,
 * serialize it and read or change its visibility states. Each method passes the stored native
 * pointer to a TD_DbPINVOKE entry point, then rethrows any error the native side left pending. The
 * constructor stores the pointer, and getCPtr hands it on to other wrappers' native calls. The
 * ownership flag decides who frees the native object. Dispose deletes it only when this wrapper
 * owns it, and cast and createObject choose the owner by whether a memory transaction is current.
 */
namespace Teigha.TD {
  using Teigha.Core;
  using System;
  using System.Runtime.InteropServices;

public class OdDbBlockVisibilityParameter : OdDbBlock1PtParameter {
  /// <summary>
  /// Pointer to the native object as this derived type. The base class is built from the upcast
  /// pointer, so both refer to the same native object.
  /// </summary>
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockVisibilityParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockVisibilityParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockVisibilityParameter obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing a live handle and deleting the
    // native object twice.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete and the handle is zeroed afterwards, so a
          // repeated Dispose skips both steps. base.Dispose still runs every time.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockVisibilityParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockVisibilityParameter cast(OdRxObject pObj) {
    // With a current transaction, two wrappers are built on the same pointer. The owning one goes
    // to the transaction, which disposes it along with the transaction. The non-owning one is
    // returned, so disposing the result does not free the native object. Without a transaction,
    // the returned wrapper owns the object itself.
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbBlockVisibilityParameter result = null;
    ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_cast(OdRxObject.getCPtr(pObj));
    if (tr != null) {
      tr.AddObject((IDisposable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityParameter), ret, true));
      result = (OdDbBlockVisibilityParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityParameter), ret, false);
    } else
      result = (OdDbBlockVisibilityParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityParameter), ret, true);
    // Native errors are recorded rather than thrown across the interop boundary. This check turns
    // a recorded error into a managed exception before the result reaches the caller.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
    public static OdRxClass desc() {
    // The descriptor wrapper is created with ownership false, so disposing it never deletes the
    // native class descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockVisibilityParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockVisibilityParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is wrapped as the general OdRxObject type and is not owned by the wrapper;
    // callers must cast it to the protocol type they asked for.
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockVisibilityParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbBlockVisibilityParameter createObject() {
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbBlockVisibilityParameter result = null;
    // Same ownership split as cast: the transaction owns the new native object when one is
    // current, otherwise the returned wrapper does.
    ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_createObject();
    if (tr != null) {
      tr.AddObject((IDisposable)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityParameter), ret, true));
      result = (OdDbBlockVisibilityParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityParameter), ret, false);
    } else
      result = (OdDbBlockVisibilityParameter)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockVisibilityParameter), ret, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is converted to OdResult unchanged.
    int ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isInitialized() {
    bool ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_isInitialized(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInitiaized(bool arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_setInitiaized(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native index as it is; this method does not compare it with
  /// numberOfVisibilityStates.
  /// </summary>
  public int currentVisibilityState() {
    int ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_currentVisibilityState(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setCurrentVisibilityState(int arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_setCurrentVisibilityState(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearListOfVisibilityStates() {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_clearListOfVisibilityStates(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string visibilityName() {
    string ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_visibilityName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVisibilityName(string arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_setVisibilityName(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string visibilityDescription() {
    string ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_visibilityDescription(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVisibilityDescription(string arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_setVisibilityDescription(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The method returns nothing, and the caller's array is passed by its native pointer, so any ids
  /// come back through that array.
  /// </summary>
  public void blockEntityList(OdDbObjectIdArray arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_blockEntityList(swigCPtr, OdDbObjectIdArray.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBlockEntityList(OdDbObjectIdArray arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_setBlockEntityList(swigCPtr, OdDbObjectIdArray.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numberOfVisibilityStates() {
    // Together with visibilityState, this gives a loop bound: for example, a result of 3 allows
    // indexes 0, 1 and 2.
    int ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_numberOfVisibilityStates(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void visibilityState(int index, ref string name, OdDbObjectIdArray objects, OdDbObjectIdArray elements) {
    // The name is copied into an unmanaged UTF-16 buffer and passed by ref, so the native side can
    // replace the pointer with one to its own string.
    IntPtr namePtr = Marshal.StringToCoTaskMemUni(name);
    IntPtr namePtrOriginal = namePtr;
    try {
      TD_DbPINVOKE.OdDbBlockVisibilityParameter_visibilityState(swigCPtr, index, ref namePtr, OdDbObjectIdArray.getCPtr(objects), OdDbObjectIdArray.getCPtr(elements));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
      // Only a changed pointer is read back; if the pointer is unchanged, name keeps the value
      // passed in. The original buffer is freed in every case, including while an exception
      // propagates.
      if (namePtr != namePtrOriginal)
        name = Marshal.PtrToStringUni(namePtr);
      Marshal.FreeCoTaskMem(namePtrOriginal);
    }
  }

  public void setVisibilityState(int index, string name, OdDbObjectIdArray objects, OdDbObjectIdArray elements) {
    // Here the name goes straight to the interop call as a managed string, unlike the by-ref
    // buffer in visibilityState.
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_setVisibilityState(swigCPtr, index, name, OdDbObjectIdArray.getCPtr(objects), OdDbObjectIdArray.getCPtr(elements));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void getPropertyDescription(OdDbBlkParamPropertyDescriptorArray arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_getPropertyDescription(swigCPtr, OdDbBlkParamPropertyDescriptorArray.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void listVisibleEntities(OdDbObjectIdArray arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_listVisibleEntities(swigCPtr, OdDbObjectIdArray.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void setMemberOfCurrentVisibilitySet(bool arg0) {
    TD_DbPINVOKE.OdDbBlockVisibilityParameter_setMemberOfCurrentVisibilitySet(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so the class name can be asked for before any wrapper exists;
  /// new hides the base class's version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockVisibilityParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members forward to inherited members, so each call resolves through the base class
  /// chain.
  /// </summary>
  public virtual string vb_name() {
    return name();
  }

  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
    return historyCompression();
  }

  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}
}
