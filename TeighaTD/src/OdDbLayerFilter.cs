/*
 * Wraps a native layer filter object, which holds a list of layer names, and exposes its
 * operations to managed code. Each member forwards the handle it holds to a TD_DbPINVOKE entry
 * point and then rethrows any exception the native side left pending, so callers see native
 * failures as ordinary managed exceptions. The factory methods cast and createObject decide who
 * owns the native object from whether a MemoryManager transaction is active. Dispose releases the
 * native object only while this wrapper still owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/**
  <group OdDb_Classes> 
*/
public class OdDbLayerFilter : OdDbFilter {
  /// <summary>
  /// Native pointer to the layer filter as this class sees it. It becomes zero after Dispose, and
  /// later native calls then receive a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLayerFilter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLayerFilter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLayerFilter obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
    // failing on the managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the native delete, so a second Dispose cannot free the same
        // object twice. Non-owning wrappers only drop their handle.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLayerFilter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base releases its own state on every
      // call.
      base.Dispose(disposing);
    }
  }

  public static new OdDbLayerFilter cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbLayerFilter_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbLayerFilter retObject = null;
    // With an active transaction, an owning wrapper is added to the transaction and a non-owning
    // wrapper over the same pointer is returned. The native object then lives until the
    // transaction disposes it, and disposing the returned wrapper does not free it.
    if (mt != null) {
    
      mt.AddObject((IDisposable)(OdDbLayerFilter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerFilter), ret, true));

      retObject = (OdDbLayerFilter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerFilter), ret, false);
    }
    else {
      // With no transaction, the returned wrapper owns the native object and frees it in Dispose.
      retObject = (OdDbLayerFilter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerFilter), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObject;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing it never deletes the native
    // descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLayerFilter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLayerFilter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership, so callers must cast it to
    // the protocol type they asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLayerFilter_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbLayerFilter createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbLayerFilter_createObject();
    OdDbLayerFilter retObject = null;
    // Same ownership split as in cast: the transaction holds the owning wrapper and the caller
    // gets a non-owning one.
    if (mt != null) {
    
      mt.AddObject((IDisposable)(OdDbLayerFilter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerFilter), ret, true));

      retObject = (OdDbLayerFilter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerFilter), ret, false);
    }
    else {
      retObject = (OdDbLayerFilter)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLayerFilter), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObject;
  }

  public override Teigha.Core.OdRxClass indexClass() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLayerFilter_indexClass(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload that checks validity against the given database. The overload without arguments makes
  /// a separate native call.
  /// </summary>
  public virtual bool isValid(OdDbDatabase pDb) {
    bool ret = TD_DbPINVOKE.OdDbLayerFilter_isValid__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isValid() {
    bool ret = TD_DbPINVOKE.OdDbLayerFilter_isValid__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Layer names are passed as strings. add and remove change the list that getAt and layerCount
  /// read.
  /// </summary>
  public void add(string layerName) {
    TD_DbPINVOKE.OdDbLayerFilter_add(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(string layerName) {
    TD_DbPINVOKE.OdDbLayerFilter_remove(swigCPtr, layerName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the name at a position in that list. Use an index from zero up to, but not including,
  /// the value of layerCount.
  /// </summary>
  public string getAt(int layerIndex) {
    string ret = TD_DbPINVOKE.OdDbLayerFilter_getAt(swigCPtr, layerIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int layerCount() {
    int ret = TD_DbPINVOKE.OdDbLayerFilter_layerCount(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status comes back as an int and is cast to OdResult, so unknown codes still
    // arrive as OdResult values.
    int ret = TD_DbPINVOKE.OdDbLayerFilter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbLayerFilter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLayerFilter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLayerFilter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw pointer rather than a wrapper, so it can name the native class before any
    // managed object exists.
    string ret = TD_DbPINVOKE.OdDbLayerFilter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    // Forwards to the inherited drawableType and adds no logic of its own.
    return this.drawableType();
  }

}

}
