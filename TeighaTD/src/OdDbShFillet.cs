/*
 * Wraps a native fillet shape-history node, keeping its own native pointer beside the upcast
 * pointer given to OdDbShHistoryNode. cast and createObject split ownership when a
 * MemoryTransaction is current: the transaction gets the owning wrapper and the caller a
 * non-owning one. A pending native exception is rethrown after the native calls, and int status
 * codes are cast to OdResult. Its data is an edge count plus three OdGeDoubleArray lists for start
 * setbacks, end setbacks and radii, which are read as non-owning wrappers and replaced through
 * setters.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
    
public class OdDbShFillet : OdDbShHistoryNode {
  /// <summary>
  /// Pointer to the native fillet itself, used for this class's calls. The base holds the upcast
  /// pointer, which can differ.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbShFillet(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShFillet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbShFillet obj) {
    // A null wrapper becomes a zero handle, so the native side receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The instance lock keeps concurrent Dispose calls from deleting twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The owner flag is cleared before the delete and the handle is zeroed afterwards, so a
        // repeated Dispose does nothing. The base is still disposed each time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShFillet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbShFillet cast(Teigha.Core.OdRxObject pObj) {
    OdDbShFillet ret = null;
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbShFillet_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    // With a transaction, the owning wrapper goes to the transaction and the caller receives a
    // non-owning wrapper over the same pointer. Without one, the caller's wrapper owns the object.
    if (tr != null) {
      tr.AddObject((OdDbShFillet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShFillet), ptr, true));
      ret = (OdDbShFillet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShFillet), ptr, false);
    }
    else ret = (OdDbShFillet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShFillet), ptr, true);
    // The pending-exception check runs after the wrappers are created, so the transaction may
    // already hold one when this throws.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // The descriptor and isA results are wrapped without ownership, so disposing them leaves the
    // native class objects intact.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShFillet_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShFillet_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShFillet_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbShFillet createObject() {
    OdDbShFillet ret = null;
    Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // A new native fillet is created and wrapped under the same ownership split as cast.
    IntPtr ptr = TD_DbPINVOKE.OdDbShFillet_createObject();
    if (tr != null) {
      tr.AddObject((OdDbShFillet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShFillet), ptr, true));
      ret = (OdDbShFillet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShFillet), ptr, false);
    }
    else ret = (OdDbShFillet)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShFillet), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Reading reports failure through the returned OdResult. The paired write methods return
    // nothing and can only throw a pending exception.
    int ret = TD_DbPINVOKE.OdDbShFillet_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShFillet_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShFillet_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShFillet_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numEdges() {
    // The count comes straight from the native call with no status code.
    int ret = TD_DbPINVOKE.OdDbShFillet_numEdges(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGeDoubleArray getStartSetbacks() {
    // The array wrapper is created without ownership, so disposing it does not free the native
    // array. The end-setback and radius getters below behave the same way.
    Teigha.Core.OdGeDoubleArray ret = new Teigha.Core.OdGeDoubleArray(TD_DbPINVOKE.OdDbShFillet_getStartSetbacks(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGeDoubleArray getEndSetbacks() {
    Teigha.Core.OdGeDoubleArray ret = new Teigha.Core.OdGeDoubleArray(TD_DbPINVOKE.OdDbShFillet_getEndSetbacks(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGeDoubleArray getRadiuses() {
    Teigha.Core.OdGeDoubleArray ret = new Teigha.Core.OdGeDoubleArray(TD_DbPINVOKE.OdDbShFillet_getRadiuses(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setStartSetbacks(Teigha.Core.OdGeDoubleArray arr) {
    // The array's native pointer is passed, and a null array arrives as a zero pointer through
    // getCPtr. Only the returned OdResult shows whether the list was accepted.
    int ret = TD_DbPINVOKE.OdDbShFillet_setStartSetbacks(swigCPtr, Teigha.Core.OdGeDoubleArray.getCPtr(arr));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setEndSetbacks(Teigha.Core.OdGeDoubleArray arr) {
    int ret = TD_DbPINVOKE.OdDbShFillet_setEndSetbacks(swigCPtr, Teigha.Core.OdGeDoubleArray.getCPtr(arr));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult setRadiuses(Teigha.Core.OdGeDoubleArray arr) {
    int ret = TD_DbPINVOKE.OdDbShFillet_setRadiuses(swigCPtr, Teigha.Core.OdGeDoubleArray.getCPtr(arr));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Static and taking a raw pointer, it can name the native class without a wrapper. It hides the
  /// base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbShFillet_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members forward to nodeId and drawableType, which are inherited from the base classes.
  /// </summary>
  public uint vb_nodeId() { 
    return nodeId();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { 
    return drawableType();
  }
}
}
