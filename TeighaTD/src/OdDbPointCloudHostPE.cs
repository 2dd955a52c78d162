/*
 * Managed wrapper for a native protocol-extension object whose load method fills an
 * OdDbPointCloudItem from a path. Calls go through TD_DbPINVOKE and rethrow any pending native
 * error. The factories cast and createObject share the ownership rule of the other wrappers here:
 * inside a MemoryTransaction the transaction gets the owning wrapper and the caller a non-owning
 * one. load applies that same rule to the item the native side hands back through its reference
 * argument.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloudHostPE : Teigha.Core.OdRxObject {
  /// <summary>
  /// Native pointer as this class; the base receives the upcast pointer from the constructor.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn is stored by the base and checked in Dispose.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudHostPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudHostPE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudHostPE obj) {
    // A null wrapper becomes a zero handle for the native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native object only if owned, then zeroes the handle so repeated calls skip the
  /// delete; the whole sequence runs under a lock on the instance.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudHostPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Under a transaction the owning wrapper is added to it and a non-owning one is returned;
  /// otherwise the returned wrapper owns the native result.
  /// </summary>
  public static OdDbPointCloudHostPE cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbPointCloudHostPE retObj = null;
    if (mt != null)
    {
      ret = TD_DbPINVOKE.OdDbPointCloudHostPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudHostPE), ret, true) as OdDbPointCloudHostPE);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudHostPE), ret, false) as OdDbPointCloudHostPE;
    }
    else
    {
      ret = TD_DbPINVOKE.OdDbPointCloudHostPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudHostPE), ret, true) as OdDbPointCloudHostPE;
    }
    // Turns an error recorded by the native call into a managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return retObj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Descriptor and queryX results below are wrapped without ownership.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudHostPE_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudHostPE_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloudHostPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

  /// <summary>
  /// Creates a new native instance with the same transaction-based ownership as cast.
  /// </summary>
  public static OdDbPointCloudHostPE createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret;
    OdDbPointCloudHostPE retObj = null;
    if (mt != null)
    {
      ret = TD_DbPINVOKE.OdDbPointCloudHostPE_createObject();
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudHostPE), ret, true) as OdDbPointCloudHostPE);
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudHostPE), ret, false) as OdDbPointCloudHostPE;
    }
    else
    {
      ret = TD_DbPINVOKE.OdDbPointCloudHostPE_createObject();
      retObj = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudHostPE), ret, true) as OdDbPointCloudHostPE;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return retObj;
  }

  /// <summary>
  /// Passes the item's current pointer in by reference and lets the native call replace it. The
  /// result code is returned as OdResult, and the finally block reconciles item with whatever
  /// pointer the native side left, even when an exception is thrown.
  /// </summary>
  public virtual Teigha.Core.OdResult load(string strPath, ref OdDbPointCloudItem item) {
    IntPtr item_AsIntPtr = (item == null) ? System.IntPtr.Zero : OdDbPointCloudItem.getCPtr(item).Handle;    
    // The original pointer is kept so the finally block can tell whether the native call replaced
    // the item.
    System.IntPtr item_OrigIntPtr = item_AsIntPtr;
    try
    {
      int ret = TD_DbPINVOKE.OdDbPointCloudHostPE_load(swigCPtr, strPath, ref item_AsIntPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      Teigha.Core.OdResult return_result = (Teigha.Core.OdResult)ret;
      return return_result;
    }
    finally
    {
// A zero pointer on return clears item; for example, passing null and getting nothing back leaves
// item null.
if (item_AsIntPtr == System.IntPtr.Zero) item = null;      
      
      // Only a new non-zero pointer gets a new wrapper; if the native side returned the same
      // pointer, the caller's existing wrapper is left as it was.
      if((item_AsIntPtr != System.IntPtr.Zero) && (item_AsIntPtr != item_OrigIntPtr))
      {
        Teigha.Core.MemoryTransaction currTransactionLocal = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        // Under a transaction an owning wrapper goes to the transaction and item gets a non-owning
        // one; otherwise the ownership flag is true and item owns the new native object.
        if ((currTransactionLocal) != null) currTransactionLocal.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbPointCloudItem>(typeof(OdDbPointCloudItem), item_AsIntPtr, true));
        item = Teigha.Core.Helpers.odCreateObjectInternal<OdDbPointCloudItem>(typeof(OdDbPointCloudItem), item_AsIntPtr, currTransactionLocal == null);
      }
      
    }
  }

  /// <summary>
  /// Works on a raw pointer and returns the class name reported by the native object.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPointCloudHostPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) {
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    return ret;
  }

}

}
