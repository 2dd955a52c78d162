/*
 * Wraps a native database collection in a managed class, forwarding each call through TD_DbPINVOKE
 * on the held native pointer. The methods that return objects (cast, createObject, newIterator)
 * wrap the returned pointer. When a MemoryTransaction is current, an owning wrapper is registered
 * with the transaction and a separate non-owning wrapper goes to the caller, so the native
 * object's lifetime follows the transaction. Every native call is followed by a check for a
 * pending native exception, which is rethrown as a managed exception. Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/** \details
Collection of databases.
*/
public class OdDbDatabaseCollection : Teigha.Core.OdRxObject 
{
  /// <summary>
  /// Pointer typed as this class; the base class receives the upcast pointer instead, so the two
  /// may differ.
  /// </summary>
  private HandleRef swigCPtr;

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDatabaseCollection(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDatabaseCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    // Kept alongside the base's copy so calls specific to this class pass the un-upcast pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDatabaseCollection obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // managed exception being thrown here.
    return (obj == null) ? new HandleRef((object)null, IntPtr.Zero) : obj.swigCPtr;
  }
  private object locker = new object();

  protected override void Dispose(bool disposing)
  {
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so this wrapper deletes the native
          // object at most once.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbDatabaseCollection(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip the native release, while base.Dispose
        // still runs on every call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
        base.Dispose(disposing);
    }
  }

/** \details
Returns a new instance as a pointer of an appropriate type for the specified argument (C#: static reinterpret cast).
*/ 
  static public OdDbDatabaseCollection cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction _mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retVal = TD_DbPINVOKE.OdDbDatabaseCollection_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDatabaseCollection retObj = null;
    // Example: inside a transaction, two wrappers share retVal. The one added to the transaction
    // owns it (true), and the returned one does not (false), so only the transaction frees it.
    if (_mt != null) {
    _mt.AddObject( (OdDbDatabaseCollection)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabaseCollection), retVal, true));
      retObj = (OdDbDatabaseCollection)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabaseCollection), retVal, false);
    } else {
      retObj = (OdDbDatabaseCollection)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabaseCollection), retVal, true);
    }
    // Checked after the wrapper exists, so an exception raised natively surfaces here instead of
    // being lost.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

/** \details
Returns the static runtime class descriptor of this class.
*/ 
  static public Teigha.Core.OdRxClass desc() {
    // Wrapped without ownership (false) because the class descriptor is shared and must not be
    // deleted when this wrapper is disposed.
    Teigha.Core.OdRxClass retVal = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDatabaseCollection_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

/** \details
Returns the virtual runtime class descriptor of this instance.
*/ 
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass retVal = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDatabaseCollection_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership, so disposing it never
    // releases the native object.
    Teigha.Core.OdRxObject retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDatabaseCollection_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  static public OdDbDatabaseCollection createObject() {
    Teigha.Core.MemoryTransaction _mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retVal = TD_DbPINVOKE.OdDbDatabaseCollection_createObject();
    OdDbDatabaseCollection retObj = null;
    if (_mt != null) {
    _mt.AddObject( (OdDbDatabaseCollection)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabaseCollection), retVal, true));
      retObj = (OdDbDatabaseCollection)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabaseCollection), retVal, false);
    } else {
      retObj = (OdDbDatabaseCollection)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabaseCollection), retVal, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

/** \details
Returns the collection's iterator as a pointer.
Corresponding C++ member function: newIterator().
*/ 
  public virtual Teigha.Core.OdRxIterator newIterator() {
    Teigha.Core.MemoryTransaction _mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // The iterator is wrapped with the same ownership rule as createObject, so outside a
    // transaction the caller owns it and should dispose it.
    IntPtr retVal = TD_DbPINVOKE.OdDbDatabaseCollection_newIterator(swigCPtr);
    Teigha.Core.OdRxIterator retObj = null;
    if (_mt != null) {
    _mt.AddObject( (Teigha.Core.OdRxIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxIterator), retVal, true));
      retObj = (Teigha.Core.OdRxIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxIterator), retVal, false);
    } else {
      retObj = (Teigha.Core.OdRxIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxIterator), retVal, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

/** \details
Returns the number of databases in the collection.
Corresponding C++ member function: count().
*/
  public virtual int count() {
    int retVal = TD_DbPINVOKE.OdDbDatabaseCollection_count(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// \cond INTERNAL
  protected static string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so it can be called before any wrapper for that pointer
    // exists.
    string retVal = TD_DbPINVOKE.OdDbDatabaseCollection_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }
  /// \endcond

}
} // namespace Teigha.TD
