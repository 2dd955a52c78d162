/*
 * Wraps a native dynamic-block lookup action, exposing its lookup table and its row and column
 * counts next to the usual type queries and DWG/DXF field filing. Each member calls a TD_DbPINVOKE
 * function with the pointer in swigCPtr and then rethrows any pending native exception. Under an
 * open memory transaction, cast and createObject give the transaction the owning wrapper and the
 * caller a non-owning one. Dispose deletes the native object only while this wrapper owns it, then
 * calls the base cleanup.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// This class defines the behavior for dynamic block look up actions.  
/// Corresponding C++ library: TD_Db 
/// <group OdDb_Classes>
/// </summary>
public class OdDbBlockLookupAction : OdDbBlockAction {
  /// <summary>
  /// Pointer typed for this class; Dispose resets it to IntPtr.Zero, and every later instance call
  /// passes that value.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the natively upcast pointer, while this field keeps the original; cMemoryOwn
  /// controls deletion on Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockLookupAction(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockLookupAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockLookupAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Under the instance lock, an owning wrapper clears its flag before deleting, so a second
  /// Dispose finds a zero handle and only reaches base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockLookupAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a transaction open, the transaction's wrapper owns the pointer and the caller's copy does
  /// not; otherwise the returned wrapper owns it and deletes it on Dispose.
  /// </summary>
  public new static OdDbBlockLookupAction cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockLookupAction_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockLookupAction obj = null;
    if (mt != null) {
      mt.AddObject((OdDbBlockLookupAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupAction), ret, true));
      obj = (OdDbBlockLookupAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupAction), ret, false);
    }
    else {
      obj = (OdDbBlockLookupAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupAction), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass),TD_DbPINVOKE.OdDbBlockLookupAction_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass),TD_DbPINVOKE.OdDbBlockLookupAction_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject),TD_DbPINVOKE.OdDbBlockLookupAction_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New native object, wrapped under the same ownership rule as cast.
  /// </summary>
  public new static OdDbBlockLookupAction createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbBlockLookupAction_createObject();
    OdDbBlockLookupAction obj = null;
    if (mt != null) {
      mt.AddObject((OdDbBlockLookupAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupAction), ret, true));
      obj = (OdDbBlockLookupAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupAction), ret, false);
    }
    else {
      obj = (OdDbBlockLookupAction)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockLookupAction), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// The native int result is cast to OdResult unchecked.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockLookupAction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockLookupAction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockLookupAction_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockLookupAction_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing itself; the native call receives both arrays through their getCPtr handles.
  /// </summary>
  public void getLookupTable(OdResBufArray arg0, IntPtrObjectAllocatorArray arg1) {
    TD_DbPINVOKE.OdDbBlockLookupAction_getLookupTable(swigCPtr, OdResBufArray.getCPtr(arg0), IntPtrObjectAllocatorArray.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Counts are read from native code as unsigned values on every call; none are stored in this
  /// wrapper.
  /// </summary>
  public uint numberOfInputColumns() {
    uint ret = TD_DbPINVOKE.OdDbBlockLookupAction_numberOfInputColumns(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint numberOfOutputColumns() {
    uint ret = TD_DbPINVOKE.OdDbBlockLookupAction_numberOfOutputColumns(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reported separately from the input and output counts; nothing here checks how the three
  /// relate.
  /// </summary>
  public uint numberOfColumns() {
    uint ret = TD_DbPINVOKE.OdDbBlockLookupAction_numberOfColumns(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint numberOfRows() {
    uint ret = TD_DbPINVOKE.OdDbBlockLookupAction_numberOfRows(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Static lookup on a raw pointer, hiding the base version with 'new'.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockLookupAction_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  

  /// <summary>
  /// The vb_ members forward to inherited methods; vb_nodeId is the only non-virtual one.
  /// </summary>
  public virtual string vb_name() { return name(); }

  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }

  public uint vb_nodeId() { return nodeId(); }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
