/*
 * Wraps a native block action object so that managed code can create it, cast to it, read and
 * write its DWG and DXF fields, and get or set its display location, selection sets and associated
 * parameter. Each member passes the stored native pointer to a matching TD_DbPINVOKE entry point
 * and then rethrows any exception the native call left pending. Methods that return newly wrapped
 * objects check the current MemoryTransaction. When one exists, the transaction gets an owning
 * wrapper and the caller gets a non-owning one; otherwise the caller gets the owning wrapper.
 * Dispose deletes the native object at most once, and only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockAction : OdDbBlockElement {
  /// <summary>
  /// Holds the native pointer as this class sees it. It is kept apart from the base class's
  /// pointer, which comes from the upcast in the constructor. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base is built from the upcast pointer, while this class stores cPtr unchanged. cMemoryOwn
  /// is passed to the base and decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockAction(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockAction_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native call receives a null pointer and no managed
  /// exception is raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockAction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance. The owning flag is cleared before the native delete and the
  /// handle is zeroed afterwards, so a second call neither deletes again nor uses the old pointer.
  /// base.Dispose runs on every call, even when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code to cast pObj to this type. With an active transaction, two wrappers are made
  /// over the same pointer: the one created with true goes into the transaction, and the one
  /// created with false is returned. This ties release of the native object to the transaction. The
  /// pending-exception check comes after wrapping, so a wrapper may already be registered when it
  /// throws.
  /// </summary>
  public new static OdDbBlockAction cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAction_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbBlockAction ret = null;
      if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAction), cPtr, true) as OdDbBlockAction);
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAction), cPtr, false) as OdDbBlockAction;
      } else {
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAction), cPtr, true) as OdDbBlockAction;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped with false, so the wrapper does not take ownership of it. isA
  /// and queryX below follow the same rule.
  /// </summary>
  public new static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockAction_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockAction_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockAction_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction handling as cast, applied to a native object created fresh.
  /// </summary>
  public new static OdDbBlockAction createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAction_createObject();
      OdDbBlockAction ret = null;
      if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAction), cPtr, true) as OdDbBlockAction);
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAction), cPtr, false) as OdDbBlockAction;
      } else {
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAction), cPtr, true) as OdDbBlockAction;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// The native status arrives as an int and is converted to OdResult. The filer goes over by its
  /// native pointer, so a null filer becomes a null pointer.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockAction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockAction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of dwgInFields, with the same int-to-OdResult conversion.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockAction_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockAction_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point is wrapped with true, so the returned OdGePoint3d owns the native point it was
  /// given.
  /// </summary>
  public virtual Teigha.Core.OdGePoint3d displayLocation() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbBlockAction_displayLocation(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDisplayLocation(Teigha.Core.OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbBlockAction_setDisplayLocation(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint drivingParameterNodeId() {
    uint ret = TD_DbPINVOKE.OdDbBlockAction_drivingParameterNodeId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The array is wrapped with false, so the returned OdDbObjectIdArray does not own its native
  /// storage. selectionSet below does the same.
  /// </summary>
  public OdDbObjectIdArray elementSelectionSet() {
    OdDbObjectIdArray ret = new OdDbObjectIdArray(TD_DbPINVOKE.OdDbBlockAction_elementSelectionSet(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdDbObjectIdArray selectionSet() {
    OdDbObjectIdArray ret = new OdDbObjectIdArray(TD_DbPINVOKE.OdDbBlockAction_selectionSet(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The open mode is sent as its int value. The returned parameter gets the same transaction
  /// handling as cast.
  /// </summary>
  public virtual OdDbBlockParameter getAssociatedParameter(OpenMode mode) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAction_getAssociatedParameter__SWIG_0(swigCPtr, (int)mode);
      OdDbBlockParameter ret = null;
      if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParameter), cPtr, true) as OdDbBlockParameter);
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParameter), cPtr, false) as OdDbBlockParameter;
      } else {
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParameter), cPtr, true) as OdDbBlockParameter;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  /// <summary>
  /// This overload takes no open mode and calls a separate native entry point. Otherwise it matches
  /// the overload above.
  /// </summary>
  public virtual OdDbBlockParameter getAssociatedParameter() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAction_getAssociatedParameter__SWIG_1(swigCPtr);
      OdDbBlockParameter ret = null;
      if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParameter), cPtr, true) as OdDbBlockParameter);
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParameter), cPtr, false) as OdDbBlockParameter;
      } else {
          ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockParameter), cPtr, true) as OdDbBlockParameter;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
  }

  public virtual void setSelectionSet(OdDbObjectIdArray arg0) {
    TD_DbPINVOKE.OdDbBlockAction_setSelectionSet(swigCPtr, OdDbObjectIdArray.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than a wrapper and returns the class name that native code reports
  /// for the object behind it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockAction_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The members take the default values XY = 0, X = 1 and Y = 2.
  /// </summary>
  public enum OdDbBlockActionXYType {
    XY,
    X,
    Y
  }

  /// <summary>
  /// The vb_ methods only forward to the inherited name, historyCompression, nodeId and
  /// drawableType. vb_nodeId is not virtual, unlike the other three.
  /// </summary>
  public virtual string vb_name() {
          return this.name();
        }


  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
      return this.historyCompression();
    }

  public uint vb_nodeId() {
      return this.nodeId();
    }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return this.drawableType();
    }

}

}
