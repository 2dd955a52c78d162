/*
 * Wraps a native database object that holds a frame flag, read with showFrame and written with
 * setShowFrame. cast, createObject and both openWipeoutVariables overloads follow one lifetime
 * rule. With a current MemoryTransaction they register an owning wrapper there and return a
 * non-owning one; otherwise the returned wrapper owns the native object. DWG and DXF field I/O are
 * delegated to native code, and every native call ends with a SWIGPendingException check that
 * rethrows native errors. Dispose calls delete_OdDbWipeoutVariables only while the wrapper still
 * owns the object.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbWipeoutVariables : OdDbObject {
  /// <summary>
  /// Pointer typed as this class; the base OdDbObject holds the pointer converted by
  /// OdDbWipeoutVariables_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbWipeoutVariables(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbWipeoutVariables_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbWipeoutVariables obj) {
    // A null wrapper becomes a zero handle, so callers can pass null without a managed exception
    // here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn first means the native delete happens at most once through this
        // wrapper, however often Dispose is called.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbWipeoutVariables(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called under the same lock after the pointer is dropped, so base levels release their
      // pointers only after this one.
      base.Dispose(disposing);
    }
  }

  new public static OdDbWipeoutVariables cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWipeoutVariables returnVal = null;
    // A null pObj reaches native code as a zero pointer; the result is wrapped as
    // OdDbWipeoutVariables either way.
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWipeoutVariables_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    if (curMemoryTransaction != null)
    {
        // The transaction receives the owning wrapper, and the returned one is built with
        // ownership false over the same pointer.
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, true) as OdDbWipeoutVariables);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, false) as OdDbWipeoutVariables;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, true) as OdDbWipeoutVariables;
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Descriptors are wrapped without ownership, so disposing the returned OdRxClass does not
    // delete the native descriptor.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbWipeoutVariables_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbWipeoutVariables_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // queryX returns a non-owning OdRxObject; a null protocolClass is sent as a zero pointer.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbWipeoutVariables_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdDbWipeoutVariables createObject() {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWipeoutVariables returnVal = null;
    // The new native object is wrapped under the same transaction rule as cast.
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWipeoutVariables_createObject();
    if (curMemoryTransaction != null)
    {
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, true) as OdDbWipeoutVariables);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, false) as OdDbWipeoutVariables;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, true) as OdDbWipeoutVariables;
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status code is cast to OdResult; callers need to check it as well as catch the
    // exception raised by the pending check.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbWipeoutVariables_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // Output returns no status, so a native error is visible only as the exception thrown by the
    // pending check.
    TD_DbPINVOKE.OdDbWipeoutVariables_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbWipeoutVariables_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbWipeoutVariables_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool showFrame() {
    // Reads the flag from the native object each time; nothing is cached on the managed side.
    bool ret = TD_DbPINVOKE.OdDbWipeoutVariables_showFrame(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setShowFrame(bool showFrame, bool bUpdateWIPEOUTFRAME) {
    // bUpdateWIPEOUTFRAME is passed through exactly as given.
    TD_DbPINVOKE.OdDbWipeoutVariables_setShowFrame__SWIG_0(swigCPtr, showFrame, bUpdateWIPEOUTFRAME);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setShowFrame(bool showFrame) {
    // This overload sends no second flag, so its value is decided by native code.
    TD_DbPINVOKE.OdDbWipeoutVariables_setShowFrame__SWIG_1(swigCPtr, showFrame);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public static OdDbWipeoutVariables openWipeoutVariables(OdDbDatabase pDb, OpenMode openMode) {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWipeoutVariables returnVal = null;
    // openMode is converted to int for the native call, and a null pDb is sent as a zero pointer.
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWipeoutVariables_openWipeoutVariables__SWIG_0(OdDbDatabase.getCPtr(pDb), (int)openMode);
    if (curMemoryTransaction != null)
    {
        // Without a transaction, the returned wrapper owns the opened object, so its Dispose calls
        // delete_OdDbWipeoutVariables; with one, the transaction's wrapper does.
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, true) as OdDbWipeoutVariables);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, false) as OdDbWipeoutVariables;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, true) as OdDbWipeoutVariables;
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  public static OdDbWipeoutVariables openWipeoutVariables(OdDbDatabase pDb) {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWipeoutVariables returnVal = null;
    // No open mode is passed, so the mode used is decided by native code; wrapping follows the
    // same transaction rule.
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWipeoutVariables_openWipeoutVariables__SWIG_1(OdDbDatabase.getCPtr(pDb));
    if (curMemoryTransaction != null)
    {
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, true) as OdDbWipeoutVariables);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, false) as OdDbWipeoutVariables;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWipeoutVariables), swigPtr, true) as OdDbWipeoutVariables;
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Looks up the native class name for a raw pointer and rethrows any native error before
    // returning the name.
    string ret = TD_DbPINVOKE.OdDbWipeoutVariables_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Forwards to the inherited drawableType; the new modifier hides a base vb_drawableType
    /// instead of overriding it.
    /// </summary>
    new public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }

}

}
