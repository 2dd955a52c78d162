/*
 * Wraps a native object whose managed base is OdDbObjectContextTextPE and adds addContext for
 * attaching a context to a database object. Each member converts its arguments to native pointers,
 * calls a TD_DbPINVOKE entry point and rethrows a pending native error. New objects are owned by
 * the active memory transaction when there is one, otherwise by the returned wrapper.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbObjectContextAttributePE : OdDbObjectContextTextPE {
  private HandleRef swigCPtr;
  private Object locker = new Object();

  /// <summary>
  /// Base and derived classes hold different pointers: the base gets the upcast result, this class
  /// the raw pointer used by its own entry points.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbObjectContextAttributePE(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectContextAttributePE_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbObjectContextAttributePE obj) {
    // Returns a zero handle for null so callers can pass a missing object straight to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means already disposed; for example, a second Dispose skips the delete and
      // only runs the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before deleting so the same wrapper cannot delete twice even if
          // Dispose is entered again.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbObjectContextAttributePE(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public new static OdDbObjectContextAttributePE cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mg = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextAttributePE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbObjectContextAttributePE ret = null;
    // With a transaction, two wrappers share one pointer: the registered one owns it, the returned
    // one does not.
    if (mg != null) {
        mg.AddObject((OdDbObjectContextAttributePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAttributePE), cPtr, true));
        ret = (OdDbObjectContextAttributePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAttributePE), cPtr, false);
    } else {
        ret = (OdDbObjectContextAttributePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAttributePE), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextAttributePE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbObjectContextAttributePE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbObjectContextAttributePE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbObjectContextAttributePE createObject() {
    Teigha.Core.MemoryTransaction mg = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Each call makes a new native object; ownership follows the same transaction rule as cast.
    IntPtr cPtr = TD_DbPINVOKE.OdDbObjectContextAttributePE_createObject();
    OdDbObjectContextAttributePE ret = null;
    if (mg != null) {
        mg.AddObject((OdDbObjectContextAttributePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAttributePE), cPtr, true));
        ret = (OdDbObjectContextAttributePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAttributePE), cPtr, false);
    } else {
        ret = (OdDbObjectContextAttributePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectContextAttributePE), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult addContext(OdDbObject pObject, OdDbObjectContext ctx) {
    // The native status code comes back as an int and is cast to OdResult unchanged, so callers
    // check the result rather than expect an exception for a failed add; only a pending native
    // exception throws.
    int ret = TD_DbPINVOKE.OdDbObjectContextAttributePE_addContext(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectContext.getCPtr(ctx));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Lets the class name be read for a raw pointer without first building a wrapper.
    string ret = TD_DbPINVOKE.OdDbObjectContextAttributePE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
