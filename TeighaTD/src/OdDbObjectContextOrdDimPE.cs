/*
 * Wraps a native OdDbObjectContextOrdDimPE object so its calls can be made from C#. Each method
 * forwards to a TD_DbPINVOKE entry point, wraps any returned pointer with
 * Helpers.odrxCreateObjectInternalUniversal, and then rethrows any error the native side left
 * pending. cast, createObject and createContextData choose ownership from the current
 * MemoryTransaction. Dispose deletes the native object only while this wrapper still owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbObjectContextOrdDimPE : OdDbObjectContextDimPE {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextOrdDimPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextOrdDimPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextOrdDimPE obj) {
    // A null wrapper maps to a zero handle, so passing null sends a null pointer to native code
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Clearing swigCMemOwn before the delete and zeroing the handle after it make a repeated Dispose
  /// skip the delete at this level; base.Dispose still runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextOrdDimPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public
  static
  OdDbObjectContextOrdDimPE cast (Teigha.Core.OdRxObject pObj)
  {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbObjectContextOrdDimPE ret = null;
    IntPtr retPtr = TD_DbPINVOKE.OdDbObjectContextOrdDimPE_cast(Teigha.Core.OdRxObject.getCPtr (pObj));
    if(trans != null)
    {
      // With a transaction active, two wrappers share one pointer: the owning one goes to the
      // transaction, which then releases it, and the returned one owns nothing, so disposing the
      // result leaves the native object alive.
      trans.AddObject((OdDbObjectContextOrdDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextOrdDimPE), retPtr, true));
      ret = (OdDbObjectContextOrdDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextOrdDimPE), retPtr, false);
    }
    else
      ret = (OdDbObjectContextOrdDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextOrdDimPE), retPtr, true);
    // Native errors are stored instead of crossing the interop boundary; this check, made after
    // the wrapper is built, raises them as a managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  static
  Teigha.Core.OdRxClass desc ()
  {
    // The false flag makes the returned descriptor a non-owning wrapper, so disposing it does not
    // delete the native class object.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextOrdDimPE_desc (), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  Teigha.Core.OdRxClass isA ()
  {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextOrdDimPE_isA (swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  Teigha.Core.OdRxObject queryX (Teigha.Core.OdRxClass protocolClass)
  {
    // A null protocolClass reaches the native lookup as a zero handle through getCPtr.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextOrdDimPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr (protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  static
  OdDbObjectContextOrdDimPE createObject ()
  {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbObjectContextOrdDimPE ret = null;
    IntPtr retPtr = TD_DbPINVOKE.OdDbObjectContextOrdDimPE_createObject();
    if(trans != null)
    {
      trans.AddObject((OdDbObjectContextOrdDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextOrdDimPE), retPtr, true));
      ret = (OdDbObjectContextOrdDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextOrdDimPE), retPtr, false);
    }
    else
      ret = (OdDbObjectContextOrdDimPE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal (typeof(OdDbObjectContextOrdDimPE), retPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
  override
  OdDbObjectContextData createContextData (OdDbObject arg0, OdDbObjectContext arg1, OdDbObjectContext def)
  {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    OdDbObjectContextData ret = null;
    // Null arguments become zero handles through each getCPtr; the result follows the same
    // transaction ownership rule as createObject.
    IntPtr retPtr = TD_DbPINVOKE.OdDbObjectContextOrdDimPE_createContextData(swigCPtr, OdDbObject.getCPtr(arg0), OdDbObjectContext.getCPtr(arg1), OdDbObjectContext.getCPtr(def));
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
    // Static and taking a raw pointer, it needs no wrapper instance to report the native class
    // name.
    string ret = TD_DbPINVOKE.OdDbObjectContextOrdDimPE_getRealClassName (ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
