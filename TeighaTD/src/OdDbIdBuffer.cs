/*
 * Wraps a native id buffer that holds database object ids. Ids are added with addId or addIds,
 * counted with numIds, cleared with removeAll, and walked with an iterator from newIterator. Every
 * call forwards the stored native pointer to TD_DbPINVOKE and then throws any pending native
 * exception. createObject, cast and newIterator check for a current memory transaction: when one
 * exists, the transaction holds the owning wrapper and the caller gets a non-owning one. Dispose
 * deletes the native object only while this wrapper owns it, then hands off to OdDbObject.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Derives from OdDbObject, so the base methods work on the upcast view of the same native buffer.
/// </summary>
public class OdDbIdBuffer : OdDbObject {
  /// <summary>
  /// The base gets the pointer after SWIGUpcast converts it, and this class keeps the unconverted
  /// one. cMemoryOwn decides whether Dispose deletes the native buffer.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbIdBuffer(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbIdBuffer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbIdBuffer obj) {
    // A null wrapper becomes a zero handle, which reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;

  /// <summary>
  /// The lock keeps two disposes from both deleting. Clearing ownership before the delete makes a
  /// repeat call skip it, and the base Dispose runs last inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbIdBuffer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private object locker = new object();

  /// <summary>
  /// With a current memory transaction, the transaction gets the owning wrapper and the caller gets
  /// a non-owning one over the same pointer; without one, the caller owns it.
  /// </summary>
  public static new OdDbIdBuffer cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbIdBuffer_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbIdBuffer ret = null;
    if(memTr != null) {
            memTr.AddObject((OdDbIdBuffer)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBuffer), cPtr, true));
    ret = (OdDbIdBuffer)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBuffer), cPtr, false);
    }
    else { ret = (OdDbIdBuffer)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBuffer), cPtr,true); }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The descriptor is wrapped with ownership off, so disposing it does not delete the native
    // class.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbIdBuffer_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbIdBuffer_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbIdBuffer_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast, applied to a freshly created native buffer.
  /// </summary>
  public static OdDbIdBuffer createObject() {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbIdBuffer_createObject();
    OdDbIdBuffer ret = null;
    if(memTr != null) {
            memTr.AddObject((OdDbIdBuffer)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBuffer), cPtr, true));
    ret = (OdDbIdBuffer)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBuffer), cPtr, false);
    }
    else { ret = (OdDbIdBuffer)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBuffer), cPtr,true); }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes a separate native iterator and follows the same transaction rule, so outside a
  /// transaction the caller must dispose it.
  /// </summary>
  public OdDbIdBufferIterator newIterator() {
    Teigha.Core.MemoryTransaction memTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbIdBuffer_newIterator(swigCPtr);
    OdDbIdBufferIterator ret = null;
    if(memTr != null) {
            memTr.AddObject((OdDbIdBufferIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBufferIterator), cPtr, true));
    ret = (OdDbIdBufferIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBufferIterator), cPtr, false);
    }
    else { ret = (OdDbIdBufferIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbIdBufferIterator), cPtr,true); }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addId(OdDbObjectId id) {
    // Only the id's native handle is passed, and the caller keeps its wrapper.
    TD_DbPINVOKE.OdDbIdBuffer_addId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addIds(OdDbObjectIdArray ids) {
    // Passes the whole array's native handle in one call instead of calling addId once per id.
    TD_DbPINVOKE.OdDbIdBuffer_addIds(swigCPtr, OdDbObjectIdArray.getCPtr(ids));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numIds() {
    // The count comes from the native buffer each time and is not cached here.
    int ret = TD_DbPINVOKE.OdDbIdBuffer_numIds(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeAll() {
    TD_DbPINVOKE.OdDbIdBuffer_removeAll(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native int is cast to OdResult without a range check.
    int ret = TD_DbPINVOKE.OdDbIdBuffer_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // A failure here can only surface as a thrown pending exception, since nothing is returned.
    TD_DbPINVOKE.OdDbIdBuffer_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbIdBuffer_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbIdBuffer_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and pointer-based, so the native class name can be read without a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbIdBuffer_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the virtual drawableType, so a subclass override decides the result.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    Teigha.Core.OdGiDrawable.DrawableType ret = drawableType();
    return ret;
  }

}

}
