/*
 * Wraps a native view-representation cut definition, a database object rather than a block
 * reference, and is the base that the detail-definition wrapper extends. Each level keeps its own
 * native handle and shares one ownership flag that Dispose acts on once. cast and createObject
 * decide ownership by whether a memory transaction is current, and every native call is followed
 * by the pending-exception check.
 */
namespace Teigha
{
namespace TD
{

public class OdDbViewRepCutDefinition : OdDbObject {
  /// <summary>
  /// Pointer typed as this class; derived wrappers keep their own handle and pass an upcast pointer
  /// here.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Upcasts to the object base before the base constructor stores it, keeping the exact pointer
  /// here for this class's calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepCutDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepCutDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbViewRepCutDefinition obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When a derived wrapper has already deleted the native object, the shared ownership flag is
  /// false here. This Dispose then only zeroes its handle and continues to base disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepCutDefinition(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current MemoryTransaction, the owning wrapper is registered there and the caller
  /// receives a non-owning one. Otherwise the caller's wrapper owns the native object and deletes
  /// it on Dispose.
  /// </summary>
  public static OdDbViewRepCutDefinition cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mtr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepCutDefinition_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewRepCutDefinition ret = null;
    if (mtr != null)
    {
      mtr.AddObject((global::System.IDisposable)(OdDbViewRepCutDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepCutDefinition), cPtr, true));
      ret = (OdDbViewRepCutDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepCutDefinition), cPtr, false);
    }
    else
    {
      ret = (OdDbViewRepCutDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepCutDefinition), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// desc, isA and queryX wrap their results without ownership, so disposing those results deletes
  /// nothing native.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepCutDefinition_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepCutDefinition_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof( Teigha.Core.OdRxObject ), TD_DbPINVOKE.OdDbViewRepCutDefinition_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and splits ownership exactly as cast does.
  /// </summary>
  public static OdDbViewRepCutDefinition createObject() {
    global::Teigha.Core.MemoryTransaction mtr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepCutDefinition_createObject();
    OdDbViewRepCutDefinition ret = null;
    if (mtr != null)
    {
      mtr.AddObject((global::System.IDisposable)(OdDbViewRepCutDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepCutDefinition), cPtr, true));
      ret = (OdDbViewRepCutDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepCutDefinition), cPtr, false);
    }
    else
    {
      ret = (OdDbViewRepCutDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepCutDefinition), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hides the base's static helper and needs only a raw pointer, not a wrapper.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepCutDefinition_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to drawableType(), which this class does not redefine.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
}
