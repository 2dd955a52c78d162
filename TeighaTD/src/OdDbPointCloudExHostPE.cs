/*
 * Wraps a native protocol-extension object that loads point-cloud files into OdDbPointCloudExItem
 * instances. Each method calls a TD_DbPINVOKE entry point with the held native handle, then
 * rethrows any native error queued in SWIGPendingException before returning. cast, createObject
 * and the two load methods share one ownership rule. When a MemoryTransaction is current, an
 * owning wrapper is registered with it and the caller gets a non-owning one; otherwise the
 * caller's wrapper owns the native object. Class descriptors from desc and isA are never owned by
 * their wrappers.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPointCloudExHostPE : Teigha.Core.OdRxObject {
  /// <summary>
  /// Native pointer for this class, kept apart from the upcast pointer given to the base
  /// constructor and zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPointCloudExHostPE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPointCloudExHostPE_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper reachable for the length of each P/Invoke call that uses the
    // pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPointCloudExHostPE obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes a second Dispose wait and then find the zeroed handle, so it skips the native
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Only an owning wrapper frees the native object, and the flag is cleared first. A
          // non-owning wrapper just forgets its pointer.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPointCloudExHostPE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbPointCloudExHostPE cast(Teigha.Core.OdRxObject pObj) {
    // The transaction is read first. With one open, it receives an owning wrapper and the caller
    // gets a non-owning view of the same pointer, so disposing the returned wrapper does not free
    // the object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloudExHostPE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdDbPointCloudExHostPE ret = null;
	if(mt != null) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExHostPE), cPtr, true) as OdDbPointCloudExHostPE);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExHostPE), cPtr, false) as OdDbPointCloudExHostPE;
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExHostPE), cPtr, true) as OdDbPointCloudExHostPE;
	// Checked after the wrappers are built, so a queued native error still surfaces as an
	// exception.
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // Ownership false: disposing the returned descriptor wrapper never deletes the native class
    // object.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudExHostPE_desc(), false) as Teigha.Core.OdRxClass;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPointCloudExHostPE_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped without ownership, like the descriptors from desc and isA.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPointCloudExHostPE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public new static OdDbPointCloudExHostPE createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Same ownership split as cast, applied to a newly created native object.
    IntPtr cPtr = TD_DbPINVOKE.OdDbPointCloudExHostPE_createObject();
	OdDbPointCloudExHostPE ret = null;
	if(mt != null) {
      mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExHostPE), cPtr, true) as OdDbPointCloudExHostPE);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExHostPE), cPtr, false) as OdDbPointCloudExHostPE;
    }
    else
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPointCloudExHostPE), cPtr, true) as OdDbPointCloudExHostPE;
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	
	return ret;
  }

  public virtual Teigha.Core.OdResult loadRcs(string strPath, ref OdDbPointCloudExItem item) {
    // The item's current pointer goes in by reference so the native loader can replace it; a null
    // item sends a zero pointer.
    IntPtr cPtrInit = (item == null) ? IntPtr.Zero : OdDbPointCloudExItem.getCPtr(item).Handle;
    System.IntPtr ptr = cPtrInit;
    try
    {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudExHostPE_loadRcs(swigCPtr, strPath, ref ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      // This runs in finally, so item is updated even when a pending native error is thrown. A
      // zero pointer afterwards sets item to null.
      if (ptr == IntPtr.Zero)
        item = null;
      // A new wrapper is built only for a pointer different from the one passed in; if the loader
      // kept the same object, the caller's wrapper stays. Example: item is null and the loader
      // writes a non-zero pointer, so a fresh wrapper is created.
      if (ptr != IntPtr.Zero && ptr != cPtrInit)
      {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbPointCloudExItem>(typeof(OdDbPointCloudExItem), ptr, true));
        }
        // mt == null gives the returned wrapper ownership only when no transaction already took an
        // owning copy.
        item = Teigha.Core.Helpers.odCreateObjectInternal<OdDbPointCloudExItem>(typeof(OdDbPointCloudExItem), ptr, mt == null);
      }
    }
  }

  /// <summary>
  /// Same in/out pointer handling as loadRcs, through the loadRcp native entry point.
  /// </summary>
  public virtual Teigha.Core.OdResult loadRcp(string strPath, ref OdDbPointCloudExItem item) {
    IntPtr cPtrInit = (item == null) ? IntPtr.Zero : OdDbPointCloudExItem.getCPtr(item).Handle;
    System.IntPtr ptr = cPtrInit;
    try
    {
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPointCloudExHostPE_loadRcp(swigCPtr, strPath, ref ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    finally
    {
      if (ptr == IntPtr.Zero)
        item = null;
      if (ptr != IntPtr.Zero && ptr != cPtrInit)
      {
        Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (mt != null) {
          mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbPointCloudExItem>(typeof(OdDbPointCloudExItem), ptr, true));
        }
        item = Teigha.Core.Helpers.odCreateObjectInternal<OdDbPointCloudExItem>(typeof(OdDbPointCloudExItem), ptr, mt == null);
      }
    }
  }

  /// <summary>
  /// Gets the native class name for a raw pointer, so no wrapper is needed.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  {
    string ret = TD_DbPINVOKE.OdDbPointCloudExHostPE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    
    return ret;
  }

}

}
