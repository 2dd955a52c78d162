/*
 * Wraps a native protocol-extension object whose domain operation, updateMapImage, is forwarded
 * with a geo-map entity and a reset flag. cast and createObject both look up the current
 * MemoryTransaction. If one exists, an owning wrapper is registered with it and a separate
 * non-owning wrapper is returned, so the transaction controls the native object's lifetime.
 * Otherwise the returned wrapper owns the object and the caller must dispose it. desc, isA and
 * queryX return non-owning wrappers, and every native call is followed by a pending-exception
 * check.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbGeoMapPE : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbGeoMapPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoMapPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbGeoMapPE obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbGeoMapPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbGeoMapPE cast(Teigha.Core.OdRxObject pObj) {
    // The transaction is read before the native call so the new wrapper can be registered with
    // whichever transaction is current at entry.
    Teigha.Core.MemoryTransaction new_trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbGeoMapPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    global::Teigha.TD.OdDbGeoMapPE res = null;
    if (new_trans != null) 
    {
      // Two wrappers share one native pointer here: this one (ownership true) is handed to the
      // transaction, which disposes it and frees the object; the one returned below is created
      // with ownership false, so disposing it leaves the object alive.
      new_trans.AddObject((global::System.IDisposable)((OdDbGeoMapPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapPE), ret, true)));
      res = (OdDbGeoMapPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapPE), ret, false);
    }
    else 
    {
      // With no transaction open, the returned wrapper is the only owner, and disposing it deletes
      // the native object.
      res = (OdDbGeoMapPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapPE), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Ownership false: the class descriptor belongs to the native runtime, so disposing this
    // wrapper must not delete it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoMapPE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoMapPE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership, whatever its native type;
    // callers cast it themselves.
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbGeoMapPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbGeoMapPE createObject() {
    Teigha.Core.MemoryTransaction new_trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbGeoMapPE_createObject();
    global::Teigha.TD.OdDbGeoMapPE res = null;
    if (new_trans != null) 
    {
      new_trans.AddObject((global::System.IDisposable)((OdDbGeoMapPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapPE), ret, true)));
      res = (OdDbGeoMapPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapPE), ret, false);
    }
    else 
    {
      res = (OdDbGeoMapPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapPE), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return res;
  }

  public virtual Teigha.Core.OdResult updateMapImage(OdDbGeoMap pGeoMap, bool bReset) {
    // bReset is passed through unchanged; any failure comes back as the OdResult code rather than
    // an exception unless the native side recorded one.
    int ret = TD_DbPINVOKE.OdDbGeoMapPE_updateMapImage(swigCPtr, OdDbGeoMap.getCPtr(pGeoMap), bReset);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so it names the native class of any object, not just this
    // wrapper's.
    string ret = TD_DbPINVOKE.OdDbGeoMapPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
    
} 
}
