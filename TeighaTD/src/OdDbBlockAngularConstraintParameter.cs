/*
 * Exposes a native angular constraint parameter of a block to managed code through TD_DbPINVOKE
 * calls made on a stored handle. cast and createObject wrap returned pointers and split ownership
 * according to the current memory transaction. Each native call is followed by a check that
 * rethrows any exception the native side recorded. Disposal deletes the native object only if this
 * wrapper owns it, and always ends in the base Dispose.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbBlockAngularConstraintParameter : OdDbBlockConstraintParameter {
  /// <summary>
  /// Pointer to the native object as this type, separate from the upcast pointer the base class
  /// holds; zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The native pointer is upcast before reaching the base constructor, and the unconverted pointer
  /// is kept here for this class's own entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockAngularConstraintParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null argument reaches native code as a null pointer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  new public static HandleRef getCPtr(OdDbBlockAngularConstraintParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The instance lock serializes concurrent Dispose calls on the same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means that if Dispose runs again, the delete is not repeated.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockAngularConstraintParameter(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls see a
        // released wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always called, so base-class cleanup happens even on a repeated Dispose.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Casts pObj natively. If a transaction is current, an owning wrapper is registered with it and
  /// a non-owning wrapper is returned, so the returned object never deletes the native object
  /// itself. Without a transaction, the returned wrapper owns the native object.
  /// </summary>
  public static new OdDbBlockAngularConstraintParameter cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockAngularConstraintParameter ret = null;
    if(mt != null)
    {
      mt.AddObject((OdDbBlockAngularConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAngularConstraintParameter), cPtr, true));
      ret = (OdDbBlockAngularConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAngularConstraintParameter), cPtr, false);
    }
    else
      ret = (OdDbBlockAngularConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAngularConstraintParameter), cPtr, true);
    // Rethrows an exception recorded by the native cast after the wrappers are built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static class descriptor; the wrapper does not own the native descriptor.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Descriptor obtained through this instance's handle, returned without ownership.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the object the native side supplies for protocolClass, wrapped without ownership.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and applies the same owner choice as cast: the transaction owns it
  /// when one is current, otherwise the caller does.
  /// </summary>
  new public static OdDbBlockAngularConstraintParameter createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_createObject();
    OdDbBlockAngularConstraintParameter ret = null;
    if(mt != null)
    {
      mt.AddObject((OdDbBlockAngularConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAngularConstraintParameter), cPtr, true));
      ret = (OdDbBlockAngularConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAngularConstraintParameter), cPtr, false);
    }
    else
      ret = (OdDbBlockAngularConstraintParameter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockAngularConstraintParameter), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is an int that is converted directly to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Writes through the given DWG filer's handle; native errors show up only through the pending
  /// exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static lookup on a raw pointer, used without a wrapper instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockAngularConstraintParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The vb_ members call the inherited accessors and return their results unchanged.
    /// </summary>
    public virtual string vb_name() { return name(); }

    public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() { return historyCompression(); }
    public uint vb_nodeId() { return nodeId(); }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}

}
