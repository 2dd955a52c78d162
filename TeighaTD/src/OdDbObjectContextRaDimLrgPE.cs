/*
 * Exposes a native OdDbObjectContextRaDimLrgPE object to managed code through a wrapper that
 * stores its native handle. Calls go through TD_DbPINVOKE, returned pointers become managed
 * wrappers, and a pending native exception is thrown after each call returns. When a
 * MemoryTransaction is current, new objects are registered with it so it controls their release;
 * otherwise the returned wrapper owns them. Disposal deletes the native object once and then hands
 * off to OdDbObjectContextRaDimPE.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbObjectContextRaDimLrgPE : OdDbObjectContextRaDimPE {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextRaDimLrgPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextRaDimLrgPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextRaDimLrgPE obj) {
    // Returns the stored handle, or a zero handle for null, so callers can pass the result
    // straight to TD_DbPINVOKE.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class disposes its own pointer only after this level has released, or given up, the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        // Only an owning wrapper deletes; a non-owning one, such as the copy returned alongside a
        // transaction, just forgets the handle.
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextRaDimLrgPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public
  static
  OdDbObjectContextRaDimLrgPE cast (Teigha.Core.OdRxObject pObj)
  {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbObjectContextRaDimLrgPE ret = null;
    IntPtr retPtr = TD_DbPINVOKE.OdDbObjectContextRaDimLrgPE_cast(Teigha.Core.OdRxObject.getCPtr (pObj));
    if(trans != null)
    {
      // The owning wrapper is added to the transaction and a second, non-owning wrapper over the
      // same pointer is returned, so the object's lifetime is tied to the transaction rather than
      // to the caller.
      trans.AddObject((OdDbObjectContextRaDimLrgPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextRaDimLrgPE), retPtr, true));
      ret = (OdDbObjectContextRaDimLrgPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextRaDimLrgPE), retPtr, false);
    }
    else
      ret = (OdDbObjectContextRaDimLrgPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextRaDimLrgPE), retPtr, true);
    // Exceptions raised in native code are queued during the call; checking here turns them into a
    // managed throw before the caller sees ret.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  static
  Teigha.Core.OdRxClass desc ()
  {
    // No instance is needed; the descriptor comes from a static native call and is wrapped without
    // taking ownership.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextRaDimLrgPE_desc (), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  Teigha.Core.OdRxClass isA ()
  {
    // Uses this object's native handle, so the result reflects the runtime class of the native
    // object, not the static C# type.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextRaDimLrgPE_isA (swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  Teigha.Core.OdRxObject queryX (Teigha.Core.OdRxClass protocolClass)
  {
    // The returned extension object is wrapped without ownership, so disposing it does not delete
    // the native object.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextRaDimLrgPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr (protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  static
  OdDbObjectContextRaDimLrgPE createObject ()
  {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbObjectContextRaDimLrgPE ret = null;
    // Example: with no transaction current, the single wrapper built in the else branch owns the
    // new object and deletes it on Dispose.
    IntPtr retPtr = TD_DbPINVOKE.OdDbObjectContextRaDimLrgPE_createObject();
    if(trans != null)
    {
      trans.AddObject((OdDbObjectContextRaDimLrgPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextRaDimLrgPE), retPtr, true));
      ret = (OdDbObjectContextRaDimLrgPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextRaDimLrgPE), retPtr, false);
    }
    else
      ret = (OdDbObjectContextRaDimLrgPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextRaDimLrgPE), retPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  OdDbObjectContextData createContextData (OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def)
  {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbObjectContextData ret = null;
    // The native call receives arg0, arg1 and def as handles; any null among them arrives as a
    // zero pointer.
    IntPtr retPtr = TD_DbPINVOKE.OdDbObjectContextRaDimLrgPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
    if(trans != null)
    {
      trans.AddObject((OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextData), retPtr, true));
      ret = (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextData), retPtr, false);
    }
    else
      ret = (OdDbObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextData), retPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected
  static
  string getRealClassName (IntPtr ptr)
  {
    // Works from a raw pointer, so it can name the native class without a wrapper instance.
    string ret = TD_DbPINVOKE.OdDbObjectContextRaDimLrgPE_getRealClassName (ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
