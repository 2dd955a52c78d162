/*
 * Wraps a native block flip action object for managed code. Each method forwards through
 * TD_DbPINVOKE with the stored handle, then rethrows any exception the native side left pending.
 * createObject and cast choose the wrapper's ownership by whether a memory transaction is current,
 * and Dispose deletes the native object only if this wrapper owns it.
 */
namespace Teigha.TD {

public class OdDbBlockFlipAction : OdDbBlockAction {
  /// <summary>
  /// Pointer to the native object as this class, separate from the upcast pointer the base wrapper
  /// holds; Dispose resets it to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base constructor gets the pointer converted by the upcast call, since the base wrapper
  /// keeps its own view of the same native object; cMemoryOwn decides whether Dispose deletes it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockFlipAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockFlipAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call sends a null pointer
  /// instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbBlockFlipAction obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the instance so two threads cannot both delete the native object; base.Dispose runs on
  /// every path, even when the handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose skips deletion.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockFlipAction(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  new public static OdDbBlockFlipAction cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr temp = TD_DbPINVOKE.OdDbBlockFlipAction_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockFlipAction ret = null;
    // With a transaction current, two wrappers share one pointer: the transaction's copy gets the
    // ownership flag true and the returned one false, so disposing the caller's wrapper never
    // deletes the native object. With no transaction, the returned wrapper owns it.
    if(mt != null) {
        mt.AddObject((global::System.IDisposable)((OdDbBlockFlipAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipAction), temp, true)));
        ret = ((OdDbBlockFlipAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipAction), temp, false));
    }
    else ret = ((OdDbBlockFlipAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipAction), temp, true));
    // An error recorded by the native call surfaces here as a managed exception, after the wrapper
    // is built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The descriptor wrapper is built with ownership false, so disposing it leaves the native
  /// descriptor alone.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockFlipAction_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockFlipAction_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped as a plain OdRxObject without ownership; callers wanting a specific type
  /// must cast it.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = ((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockFlipAction_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Makes a new native object and applies the same transaction rule as cast.
  /// </summary>
  public static OdDbBlockFlipAction createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr temp = TD_DbPINVOKE.OdDbBlockFlipAction_createObject();
    OdDbBlockFlipAction ret = null;
    if(mt != null) {
        mt.AddObject((global::System.IDisposable)((OdDbBlockFlipAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipAction), temp, true)));
        ret = ((OdDbBlockFlipAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipAction), temp, false));
    }
    else ret = ((OdDbBlockFlipAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipAction), temp, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result code arrives as an int and is cast to OdResult unchanged.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockFlipAction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockFlipAction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockFlipAction_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockFlipAction_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer, so it works for a native object that has no wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockFlipAction_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ method forwards to the inherited accessor named without the prefix.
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

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
