/*
 * Wraps a native data cell object reached through TD_DbPINVOKE. Each method passes the native
 * pointer held in swigCPtr to an exported function, then rethrows any exception the native side
 * left pending. Instances come from createObject or cast, which route ownership through the
 * current MemoryTransaction when one exists. Values go in through the set overloads and come back
 * through the get overloads, which either fill an out or ref parameter or write into a wrapper
 * object the caller supplies. type reports the native kind as a CellType, and Dispose releases the
 * native object at most once.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

public class OdDbDataCell : Teigha.Core.OdRxObject {
  /// <summary>
  /// Numbered from kUnknown = 0 upward, so kVector is 11; type() casts the raw native integer
  /// straight to this enum, so the member order has to match the native numbering.
  /// </summary>
  public enum CellType {
    kUnknown = 0,
    kInteger,
    kDouble,
    kCharPtr,
    kPoint,
    kObjectId,
    kHardOwnerId,
    kSoftOwnerId,
    kHardPtrId,
    kSoftPtrId,
    kBool,
    kVector
  }

  /// <summary>
  /// The native pointer, wrapped in a HandleRef so this wrapper stays reachable for the length of
  /// each native call; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer converted by OdDbDataCell_SWIGUpcast, while this class
  /// keeps the original cPtr for its own calls; cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDataCell(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDataCell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDataCell obj) {
    // A null wrapper yields a zero handle, so native functions receive a null pointer instead of
    // the call failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this. The native delete happens only if the handle is non-zero and this
  /// wrapper owns the memory; swigCMemOwn is cleared before deleting and the handle is then zeroed,
  /// so a second Dispose skips both. base.Dispose runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDataCell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbDataCell cast(Teigha.Core.OdRxObject pObj) {
    // With a transaction active, two wrappers are made over the same cPtr: the owning one is
    // handed to the transaction and the caller gets a non-owning one, so disposing the returned
    // object does not free memory the transaction still tracks. With no transaction, the returned
    // wrapper owns the native object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDataCell_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDataCell ret = null;
    if (mt != null) {
      mt.AddObject((OdDbDataCell)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataCell), cPtr, true));
      ret = (OdDbDataCell)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataCell), cPtr, false);
    } else {  
      ret = (OdDbDataCell)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataCell), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the returned OdRxClass
    // leaves the native descriptor in place.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDataCell_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDataCell_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership; callers cast it to the
    // protocol type they asked for.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDataCell_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same ownership split as cast: the transaction's wrapper owns the new native object,
  /// and the one returned does not.
  /// </summary>
  public static OdDbDataCell createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDataCell_createObject();
    OdDbDataCell ret = null;
    if (mt != null) {
      mt.AddObject((OdDbDataCell)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataCell), cPtr, true));
      ret = (OdDbDataCell)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataCell), cPtr, false);
    } else {  
      ret = (OdDbDataCell)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDataCell), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void init() {
    TD_DbPINVOKE.OdDbDataCell_init(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from another cell by passing its native pointer; a null cell is sent as a zero pointer
  /// through getCPtr.
  /// </summary>
  public virtual void set(OdDbDataCell cell) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_0(swigCPtr, OdDbDataCell.getCPtr(cell));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(bool b) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_1(swigCPtr, b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(int i) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_2(swigCPtr, i);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(double d) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_3(swigCPtr, d);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(string str) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_4(swigCPtr, str);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(Teigha.Core.OdGePoint3d pt) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_5(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(Teigha.Core.OdGeVector3d vec) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_6(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(vec));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The compiler picks the ID overload from the argument's static type, and each ID kind calls its
  /// own native entry point.
  /// </summary>
  public virtual void set(OdDbObjectId id) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_7(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(OdDbHardOwnershipId id) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_8(swigCPtr, OdDbHardOwnershipId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(OdDbSoftOwnershipId id) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_9(swigCPtr, OdDbSoftOwnershipId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(OdDbHardPointerId id) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_10(swigCPtr, OdDbHardPointerId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void set(OdDbSoftPointerId id) {
    TD_DbPINVOKE.OdDbDataCell_set__SWIG_11(swigCPtr, OdDbSoftPointerId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Writes into the cell the caller passes rather than returning a new wrapper, so the caller has
  /// to supply an existing object.
  /// </summary>
  public virtual void get(OdDbDataCell cell) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_0(swigCPtr, OdDbDataCell.getCPtr(cell));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(out bool b) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_1(swigCPtr, out b);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(out int i) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_2(swigCPtr, out i);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(out double d) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_3(swigCPtr, out d);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The incoming string is copied to CoTaskMem as UTF-16 and its address is passed by reference.
  /// For example, "ab" becomes a six-byte buffer including the terminator. A null str gives a zero
  /// pointer.
  /// </summary>
  public virtual void get(ref string str) {
    IntPtr ptr = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(str);
    IntPtr oldPtr = ptr;
    try
    {
      TD_DbPINVOKE.OdDbDataCell_get__SWIG_4(swigCPtr, ref ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
    finally
    {
      // A result counts as new only when the native call has replaced the pointer; if the pointer
      // comes back unchanged, str keeps its value.
      if (ptr != oldPtr)
        str = System.Runtime.InteropServices.Marshal.PtrToStringUni(ptr);
      // Sits in finally so the copied input buffer is released even when the pending exception is
      // rethrown; only the original buffer is freed here.
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(oldPtr);
    }
  }

  /// <summary>
  /// Fills the caller's point object in place; the vector and ID overloads below work the same way
  /// on their own argument types.
  /// </summary>
  public virtual void get(Teigha.Core.OdGePoint3d pt) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_5(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(Teigha.Core.OdGeVector3d vec) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_6(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(vec));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(OdDbObjectId id) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_7(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(OdDbHardOwnershipId id) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_8(swigCPtr, OdDbHardOwnershipId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(OdDbSoftOwnershipId id) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_9(swigCPtr, OdDbSoftOwnershipId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(OdDbHardPointerId id) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_10(swigCPtr, OdDbHardPointerId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void get(OdDbSoftPointerId id) {
    TD_DbPINVOKE.OdDbDataCell_get__SWIG_11(swigCPtr, OdDbSoftPointerId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbDataCell.CellType type() {
    // C# enum casts are unchecked, so a native value outside 0 to 11 comes back as an unnamed
    // CellType value rather than failing.
    CellType ret = (CellType)TD_DbPINVOKE.OdDbDataCell_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called on a native object before any wrapper for
  /// it exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDataCell_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }


    /** Is a helper, should be used in VB.NET instead of udefined CellType type() method
    */
    public virtual CellType vb_type() { return type(); }
}

}
