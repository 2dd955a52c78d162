/*
 * Wraps a native dynamic-block flip parameter, which keeps a flip state, its labels and a label
 * point. Each member forwards to a TD_DbPINVOKE entry point through the stored native handle, then
 * rethrows any error the native side left pending. The factory-style members (cast, createObject,
 * getAssociatedFlipGrip) check the memory manager for an active transaction to decide which
 * wrapper owns the native object. Dispose releases the native object only through the owning
 * wrapper.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

/// <summary>
/// The base class receives the upcast pointer, while this class keeps the original pointer for its
/// own native calls.
/// </summary>
public class OdDbBlockFlipParameter : OdDbBlock2PtParameter {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable while
  /// a native call is running. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockFlipParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockFlipParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockFlipParameter obj) {
    // A null wrapper becomes a zero handle, so callers can pass null through to native calls
    // without a check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The owning flag is cleared before the delete call, and the handle is then zeroed. A second
  /// Dispose sees a zero handle and skips the delete. base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockFlipParameter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbBlockFlipParameter cast(OdRxObject pObj) {
    // The transaction is read before the native call, and it decides which of the two wrapper
    // paths below is taken.
    Teigha.Core.MemoryTransaction currentTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockFlipParameter_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockFlipParameter ret = null;
    if (currentTransaction != null) {
      // With a transaction, two wrappers share one native pointer. The owning wrapper is handed to
      // the transaction through AddObject. The returned wrapper is created with ownership false,
      // so disposing it does not delete the native object.
      currentTransaction.AddObject((IDisposable)((OdDbBlockFlipParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipParameter), temp, true)));
      ret = (OdDbBlockFlipParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipParameter), temp, false);
    } else {
      // Without a transaction, the caller gets the owning wrapper and is responsible for disposing
      // it.
      ret = (OdDbBlockFlipParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipParameter), temp, true);
    }
    // The native layer records an error instead of throwing across the boundary, and this check
    // turns it into a managed exception. In cast the wrappers already exist by the time the check
    // runs, and with a transaction one of them has already been registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    // Returns the class descriptor shared by all instances, wrapped without ownership so disposing
    // the result leaves the descriptor alive.
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockFlipParameter_desc(), false); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the static desc, this asks the native instance for its runtime class, which can be a
  /// derived class.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockFlipParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The result is a non-owning wrapper, typed only as OdRxObject.
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockFlipParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same transaction-dependent ownership rules as cast.
  /// </summary>
  public static OdDbBlockFlipParameter createObject() {
    Teigha.Core.MemoryTransaction currentTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockFlipParameter_createObject();
    OdDbBlockFlipParameter ret = null;
    if (currentTransaction != null) {
      currentTransaction.AddObject((IDisposable)((OdDbBlockFlipParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipParameter), temp, true)));
      ret = (OdDbBlockFlipParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipParameter), temp, false);
    } else {
      ret = (OdDbBlockFlipParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipParameter), temp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status comes back as an int and is cast to OdResult. The return value is the only
    // failure signal unless a pending exception is raised.
    int ret = TD_DbPINVOKE.OdDbBlockFlipParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult) ret;
  }

  /// <summary>
  /// Writes the object's fields to the DWG filer. Errors surface only through the pending-exception
  /// check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockFlipParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads fields from the DXF filer. As with the DWG reader, the int status is cast to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockFlipParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult) ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockFlipParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public FlipState flipState() {
    // Casting an int to an enum does no range check, so a native value other than 0 or 1 would
    // arrive as an unnamed FlipState.
    int ret = TD_DbPINVOKE.OdDbBlockFlipParameter_flipState(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (FlipState)ret;
  }

  public void setFlipState(FlipState arg0) {
    // The enum is passed as its integer value, which is 0 for NotFlipped and 1 for Flipped.
    TD_DbPINVOKE.OdDbBlockFlipParameter_setFlipState(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public FlipState updatedFlipState() {
    // Read separately from flipState through its own native entry point, so the two values can
    // differ.
    int ret = TD_DbPINVOKE.OdDbBlockFlipParameter_updatedFlipState(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (FlipState)ret;
  }

  public void setUpdatedFlipState(FlipState arg0) {
    TD_DbPINVOKE.OdDbBlockFlipParameter_setUpdatedFlipState(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void graphEvalEnd(bool arg0) {
    // The flag is forwarded to the native override unchanged.
    TD_DbPINVOKE.OdDbBlockFlipParameter_graphEvalEnd(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string flipLabel() {
    // Strings are marshalled by the TD_DbPINVOKE declarations. This wrapper does no conversion of
    // its own.
    string ret = TD_DbPINVOKE.OdDbBlockFlipParameter_flipLabel(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFlipLabel(string arg0) {
    // The label text is passed straight to native code with no validation here.
    TD_DbPINVOKE.OdDbBlockFlipParameter_setFlipLabel(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string flipLabelDescription() {
    string ret = TD_DbPINVOKE.OdDbBlockFlipParameter_flipLabelDescription(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFlipLabelDescription(string arg0) {
    TD_DbPINVOKE.OdDbBlockFlipParameter_setFlipLabelDescription(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string baseStateLabel() {
    string ret = TD_DbPINVOKE.OdDbBlockFlipParameter_baseStateLabel(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBaseStateLabel(string arg0) {
    TD_DbPINVOKE.OdDbBlockFlipParameter_setBaseStateLabel(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string flippedStateLabel() {
    string ret = TD_DbPINVOKE.OdDbBlockFlipParameter_flippedStateLabel(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFlippedStateLabel(string arg0) {
    TD_DbPINVOKE.OdDbBlockFlipParameter_setFlippedStateLabel(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGePoint3d definitionLabelPoint() {
    // The point wrapper is created with ownership true, so it owns the native point it wraps.
    // Disposing it frees that point.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbBlockFlipParameter_definitionLabelPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDefinitionLabelPoint(Teigha.Core.OdGePoint3d arg0) {
    // Passes the point by its native handle through OdGePoint3d.getCPtr.
    TD_DbPINVOKE.OdDbBlockFlipParameter_setDefinitionLabelPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The OpenMode is passed as an int. The returned grip follows the same ownership rules as cast.
  /// </summary>
  public OdDbBlockFlipGrip getAssociatedFlipGrip(OpenMode arg0) {
    Teigha.Core.MemoryTransaction currentTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr temp = TD_DbPINVOKE.OdDbBlockFlipParameter_getAssociatedFlipGrip(swigCPtr, (int)arg0);
    OdDbBlockFlipGrip ret = null;
    if (currentTransaction != null) {
      currentTransaction.AddObject((IDisposable)((OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, true)));
      ret = (OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, false);
    } else {
      ret = (OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper, so it can ask for the native class name before any
  /// wrapper exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockFlipParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to name on the base hierarchy. Like the other vb_ members, it only repeats an
  /// existing accessor under another name.
  /// </summary>
  public virtual string vb_name() {
  return name();
  }

  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
  return historyCompression();
  }

  /// <summary>
  /// Unlike vb_name, this and vb_nodeId are not virtual, so subclasses cannot override them.
  /// </summary>
  public FlipState vb_flipState() {
  return flipState();
  }

  public uint vb_nodeId() {
  return nodeId();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
  return drawableType();
  }

  /// <summary>
  /// Flipped takes the implicit value 1. The numeric values must match the integers exchanged with
  /// the native flip-state calls.
  /// </summary>
  public enum FlipState {
    NotFlipped = 0,
    Flipped
  }

}

}
