/*
 * Wraps a native layer index object so managed code can create, cast, query, iterate, rebuild and
 * file it. Each method passes the native pointer held in swigCPtr to a TD_DbPINVOKE entry point,
 * then rethrows any pending native exception before returning. Methods that receive a new native
 * object choose who owns it by checking for a current MemoryTransaction. Dispose deletes the
 * native object at most once, and only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

using Teigha.Core;

public class OdDbLayerIndex : OdDbIndex {
  /// <summary>
  /// Native pointer typed as the layer index itself; the base class keeps its own pointer, which
  /// the constructor obtains through the upcast call.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLayerIndex(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLayerIndex_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLayerIndex obj) {
    // A null wrapper yields a zero handle, so native calls receive a null pointer instead of
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  private object locker = new object();

  protected override void Dispose(bool disposing) {
    // Clearing swigCMemOwn before the delete and zeroing the handle afterwards makes repeated
    // Dispose calls skip the native delete; base.Dispose still runs every time.
    lock (this)
    {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLayerIndex(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbLayerIndex cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbLayerIndex_cast(OdRxObject.getCPtr(pObj));
    OdDbLayerIndex obj = null;
    // With a transaction active, two wrappers are made for the same pointer: the owning one is
    // registered with the transaction and the returned one does not own it, so disposing the
    // result does not delete the native object. Without a transaction the returned wrapper owns
    // it.
    if (mt != null)
    {
    	mt.AddObject((OdDbLayerIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerIndex), ret, true));
    	obj = (OdDbLayerIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerIndex), ret, false);
    }
    else
    {
    	obj = (OdDbLayerIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerIndex), ret, true);
    }
    // The native exception check runs only after wrapping, so a failing cast still builds wrappers
    // before the throw.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  new public static OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing it never deletes the native
    // descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLayerIndex_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbLayerIndex_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The returned protocol object is wrapped as a plain OdRxObject without ownership, so callers
    // must cast it themselves.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbLayerIndex_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast, depending on whether a MemoryTransaction is current.
  /// </summary>
  new public static OdDbLayerIndex createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbLayerIndex_createObject();
    OdDbLayerIndex obj = null;
    if (mt != null)
    {
    	mt.AddObject((OdDbLayerIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerIndex), ret, true));
    	obj = (OdDbLayerIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerIndex), ret, false);
    }
    else
    {
    	obj = (OdDbLayerIndex)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerIndex), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// The iterator follows the same ownership rule as createObject; the filter is passed by pointer
  /// and is not retained by this wrapper.
  /// </summary>
  public override OdDbFilteredBlockIterator newIterator(OdDbFilter pFilter) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbLayerIndex_newIterator(swigCPtr, OdDbFilter.getCPtr(pFilter));
    OdDbFilteredBlockIterator obj = null;
    if (mt != null)
    {
    	mt.AddObject((OdDbFilteredBlockIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), ret, true));
    	obj = (OdDbFilteredBlockIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), ret, false);
    }
    else
    {
    	obj = (OdDbFilteredBlockIterator)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbFilteredBlockIterator), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public override void rebuildFull(OdDbIndexUpdateData pIdxData) {
    TD_DbPINVOKE.OdDbLayerIndex_rebuildFull(swigCPtr, OdDbIndexUpdateData.getCPtr(pIdxData));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is converted to OdResult only after the exception
    // check.
    int ret = TD_DbPINVOKE.OdDbLayerIndex_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbLayerIndex_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLayerIndex_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLayerIndex_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Static, and takes a raw pointer rather than a wrapper, so it can name the native class
    // before any managed wrapper exists.
    string ret = TD_DbPINVOKE.OdDbLayerIndex_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
      
  public virtual new OdGiDrawable.DrawableType vb_drawableType() {
    // Forwards to drawableType, so it returns whatever that method returns.
    return drawableType();
  }

} 
}
