/*
 * Wraps a native sketch object so managed code can read and set its tag and three object ids (view
 * rep, symbol and entity), and file its fields through DWG and DXF filers. It follows the same
 * pattern as the other wrappers: a HandleRef to the native pointer, calls forwarded through
 * TD_DbPINVOKE, and pending native exceptions rethrown after each call. setTag and sketchTag carry
 * a ushort, the same type OdRxSketchManager.getSketchFromTag takes.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdRxSketchObject : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxSketchObject(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdRxSketchObject_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxSketchObject obj) {
    // A null sketch becomes a zero handle, which is also what addSketch and deleteSketch pass on
    // for null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The owner flag drops before delete_OdRxSketchObject and the handle is zeroed after it, so
      // only the first Dispose of an owning wrapper deletes the native sketch.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRxSketchObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxSketchObject cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdRxSketchObject_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdRxSketchObject ret = null;
    // Under a transaction, two wrappers share the pointer: the owning one is registered with the
    // transaction and the non-owning one is returned. Without a transaction, the single returned
    // wrapper owns it.
    if (mt != null)
    {
      mt.AddObject((OdRxSketchObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSketchObject), cPtr, true));
      ret =       (OdRxSketchObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSketchObject), cPtr, false);
    }
    else
      ret =       (OdRxSketchObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSketchObject), cPtr, true);
    // A native error from the cast is thrown only after the wrappers were created and possibly
    // registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxSketchObject_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxSketchObject_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdRxSketchObject_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxSketchObject createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdRxSketchObject_createObject();
    OdRxSketchObject ret = null;
    // Same ownership split as cast, applied to a newly created native sketch.
    if (mt != null)
    {
      mt.AddObject((OdRxSketchObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchObject), cPtr, true));
      ret =       (OdRxSketchObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchObject), cPtr, false);
    }
    else
      ret =       (OdRxSketchObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchObject), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ushort sketchTag() {
    // The tag is read straight from native code as a ushort, so values range from 0 to 65535.
    ushort ret = TD_DbPINVOKE.OdRxSketchObject_sketchTag(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTag(ushort tag) {
    // A ushort argument means the tag cannot be negative or exceed 65535 on the managed side.
    TD_DbPINVOKE.OdRxSketchObject_setTag(swigCPtr, tag);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId getViewRepId() {
    // Each id getter returns a new OdDbObjectId wrapper built with the ownership flag true.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSketchObject_getViewRepId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getSecSymbolId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSketchObject_getSecSymbolId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getEntityId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSketchObject_getEntityId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setViewRepId(OdDbObjectId arg0) {
    // The id is passed by its native pointer. Each of the three setters writes a different native
    // field, so it is paired with its own getter.
    TD_DbPINVOKE.OdRxSketchObject_setViewRepId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setSymbolId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdRxSketchObject_setSymbolId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEntityId(OdDbObjectId arg0) {
    TD_DbPINVOKE.OdRxSketchObject_setEntityId(swigCPtr, OdDbObjectId.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native int status is cast directly to OdResult. The DXF version below works the same
    // way.
    int ret = TD_DbPINVOKE.OdRxSketchObject_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dwgOutFields(OdDbDwgFiler pFiler) {
    // Returns nothing, so a failed write appears only as the pending exception thrown after the
    // call.
    TD_DbPINVOKE.OdRxSketchObject_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdRxSketchObject_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdRxSketchObject_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Hidden with new and static, it names the native class from a raw pointer without going
    // through a wrapper.
    string ret = TD_DbPINVOKE.OdRxSketchObject_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
