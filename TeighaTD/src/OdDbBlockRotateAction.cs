/*
 * Wraps a native rotate action object for .NET code. Each member calls a TD_DbPINVOKE function
 * with the native pointer held in swigCPtr, then rethrows any exception the native side left
 * pending. The factory methods cast and createObject choose who owns the new native object,
 * depending on whether a MemoryTransaction is current. Dispose frees the native object only while
 * this wrapper still owns it. The vb_ members forward to accessors inherited from the base
 * classes.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbBlockRotateAction : OdDbBlockActionWithBasePt {
  /// <summary>
  /// Holds this class's own view of the native pointer. The base constructor receives the upcast
  /// pointer instead, so the two handles can differ. Dispose resets this one to zero.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbBlockRotateAction(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockRotateAction_SWIGUpcast(cPtr), cMemoryOwn) {
    // Keeps the pointer exactly as given, for calls specific to this class, while the base chain
    // stores the upcast one.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlockRotateAction obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // this line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is cleared before the delete, so a second Dispose finds nothing to
        // free. A wrapper that does not own the object only forgets the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockRotateAction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not a handle was held, so the base classes can also drop the upcast handle
      // they keep.
      base.Dispose(disposing);
    }
  }

  public new static OdDbBlockRotateAction cast(OdRxObject pObj) {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockRotateAction_cast(OdRxObject.getCPtr(pObj));
    OdDbBlockRotateAction ret = null;
    // With a transaction active, two wrappers share cPtr. The owning one is handed to the
    // transaction, and the returned one owns nothing, so the transaction decides when the native
    // object is released. With no transaction, the returned wrapper owns the object and frees it
    // on Dispose.
    if(mt != null)
    {
      OdDbBlockRotateAction to_del = (OdDbBlockRotateAction)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotateAction), cPtr, true);
      mt.AddObject(to_del);
      ret = (OdDbBlockRotateAction)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotateAction), cPtr, false);
    }
    else
    {
      ret = (OdDbBlockRotateAction)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotateAction), cPtr, true);
    }
    // Native errors are recorded as pending rather than thrown across the call boundary. They are
    // rethrown here and the result is discarded.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdRxClass desc() {
    // Passing false means the wrapper does not own the class descriptor, so disposing it leaves
    // the native descriptor alone.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockRotateAction_desc(), false);    
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlockRotateAction_isA(swigCPtr), false);    
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // The returned protocol object is not owned either. A null protocolClass reaches the native
    // call as a zero handle.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlockRotateAction_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbBlockRotateAction createObject() {
    MemoryTransaction mt = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockRotateAction_createObject();
    OdDbBlockRotateAction ret = null;
    // Uses the same ownership split as cast, applied to a newly created native object.
    if(mt != null)
    {
      OdDbBlockRotateAction to_del = (OdDbBlockRotateAction)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotateAction), cPtr, true);
      mt.AddObject(to_del);
      ret = (OdDbBlockRotateAction)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotateAction), cPtr, false);
    }
    else
    {
      ret = (OdDbBlockRotateAction)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockRotateAction), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // Passes the filer by its native handle and converts the native status code to OdResult.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockRotateAction_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockRotateAction_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdDbBlockRotateAction_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockRotateAction_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for the class name of the object behind ptr. It hides the inherited
  /// static method of the same name.
  /// </summary>
  protected new static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockRotateAction_getRealClassName(ptr); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
}

/// <summary>
/// These forward to inherited accessors under separate names. Of the four, only vb_nodeId is not
/// virtual.
/// </summary>
public virtual string vb_name() { return name(); }

public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }

public uint vb_nodeId() { return nodeId(); }

public virtual OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
