/*
 * Wraps a native wblock clone filer in a managed class, passing raw pointers through TD_DbPINVOKE
 * and turning the pointers it gets back into managed wrappers. cast and both createObject
 * overloads share one ownership rule. When a MemoryTransaction is current, an owning wrapper is
 * registered with it and a non-owning wrapper is returned; otherwise the returned wrapper owns the
 * native object. After every native call a pending SWIGPendingException is rethrown, so native
 * errors surface as managed exceptions. Dispose deletes the native object only while this wrapper
 * still owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbWblockCloneFiler : OdDbDeepCloneFiler {
  /// <summary>
  /// Pointer typed as this class; the base class was given the pointer converted by
  /// OdDbWblockCloneFiler_SWIGUpcast, so the two values may differ.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbWblockCloneFiler(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbWblockCloneFiler_SWIGUpcast(cPtr), cMemoryOwn) {
    // cMemoryOwn decides whether Dispose on this wrapper calls delete_OdDbWblockCloneFiler; it is
    // forwarded to the base, which holds the swigCMemOwn flag read in Dispose.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbWblockCloneFiler obj) {
    // A null wrapper maps to a zero handle, so passing null into a native call sends a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete call, so a repeated Dispose, or one reached again
        // through the base chain, skips the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbWblockCloneFiler(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike, so later calls through
        // swigCPtr pass a null pointer rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called inside the lock whether or not a pointer was held, letting each base level release
      // its own view of the object.
      base.Dispose(disposing);
    }
  }

  new public static OdDbWblockCloneFiler cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWblockCloneFiler returnVal = null;
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWblockCloneFiler_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    if (curMemoryTransaction != null)
    {
        // Both wrappers share swigPtr: the one handed to the transaction owns it, while the
        // returned one has ownership false, so disposing the returned wrapper leaves the native
        // object to the transaction.
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, true) as OdDbWblockCloneFiler);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, false) as OdDbWblockCloneFiler;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, true) as OdDbWblockCloneFiler;
    }

    // The check runs only after the wrappers are built, so a native error from the cast is thrown
    // after any transaction registration above.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Class descriptors are wrapped with ownership false, so disposing the returned OdRxClass
    // never deletes the native descriptor; isA and queryX below use the same rule.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbWblockCloneFiler_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbWblockCloneFiler_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbWblockCloneFiler_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  new public static OdDbWblockCloneFiler createObject() {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWblockCloneFiler returnVal = null;
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWblockCloneFiler_createObject__SWIG_0();
    if (curMemoryTransaction != null)
    {
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, true) as OdDbWblockCloneFiler);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, false) as OdDbWblockCloneFiler;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, true) as OdDbWblockCloneFiler;
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  new public static OdDbWblockCloneFiler createObject(OdDbIdMapping pIdMapping) {
    Teigha.Core.MemoryTransaction curMemoryTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

    OdDbWblockCloneFiler returnVal = null;
    // Same transaction rule as the parameterless overload; pIdMapping goes to native code as a raw
    // pointer, and a null one becomes a zero pointer.
    IntPtr swigPtr = TD_DbPINVOKE.OdDbWblockCloneFiler_createObject__SWIG_1(OdDbIdMapping.getCPtr(pIdMapping));
    if (curMemoryTransaction != null)
    {
        curMemoryTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, true) as OdDbWblockCloneFiler);
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, false) as OdDbWblockCloneFiler;
    }
    else
    {
        returnVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbWblockCloneFiler), swigPtr, true) as OdDbWblockCloneFiler;
    }

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return returnVal;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbWblockCloneFiler_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// The vb_ methods forward to the inherited filerType and dwgVersion; being declared with new,
    /// they hide same-named base members rather than override them.
    /// </summary>
    new public virtual OdDbFiler.FilerType vb_filerType() {
      return filerType();
    }

  /// <summary>
  /// The out value is filled by the inherited dwgVersion overload; the parameterless vb_dwgVersion
  /// below calls the overload without it.
  /// </summary>
  new public virtual Teigha.Core.DwgVersion vb_dwgVersion(out Teigha.Core.MaintReleaseVer pMaintReleaseVer) {
    return dwgVersion(out pMaintReleaseVer);
  }

  new public virtual Teigha.Core.DwgVersion vb_dwgVersion() {
    return dwgVersion();
  }

}

}
