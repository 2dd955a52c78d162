/*
 * Wraps a native layout reference, supplying creation, casting and class lookup on top of
 * OdSmNamedDbObjectReference. Native calls use the pointer held in swigCPtr and rethrow any
 * exception left pending after the call. When a memory transaction is active, createObject and
 * cast register an owning wrapper with it and return a non-owning one; otherwise the returned
 * wrapper owns the object and Dispose deletes it.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;

    public class OdSmDbLayoutReference : OdSmNamedDbObjectReference {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdSmDbLayoutReference obj) {
      // A null wrapper becomes a zero handle rather than a NullReferenceException.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }


    /// <summary>
    /// The conversion is done natively; a null pObj is sent as a zero pointer.
    /// </summary>
    public static OdSmDbLayoutReference cast(Teigha.Core.OdRxObject pObj) {
Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
System.IntPtr cPtr = TD_DbPINVOKE.OdSmDbLayoutReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));

OdSmDbLayoutReference result =  null;
// Two wrappers over one pointer: the transaction's copy owns it, the returned copy does not; with
// no transaction only the returned wrapper exists and it owns.
if (mt != null)
{
  mt.AddObject((OdSmDbLayoutReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbLayoutReference), cPtr, true));
  result = (OdSmDbLayoutReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbLayoutReference), cPtr, false);
}
else
  result = (OdSmDbLayoutReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbLayoutReference), cPtr, true);

// Surfaces an error the native call stored as pending.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    public static Teigha.Core.OdRxClass desc() {

Teigha.Core.OdRxClass result =  (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDbLayoutReference_desc(), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// The descriptor wrapper is non-owning, so disposing it leaves the native descriptor intact.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() {

Teigha.Core.OdRxClass result =  (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDbLayoutReference_isA(swigCPtr), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {

Teigha.Core.OdRxObject result =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmDbLayoutReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// swigCPtr keeps the pointer as given, while the base receives it after
    /// OdSmDbLayoutReference_SWIGUpcast.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdSmDbLayoutReference(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmDbLayoutReference_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Ownership of the new object follows the same transaction rule as cast.
    /// </summary>
    public static OdSmDbLayoutReference createObject() {
Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
System.IntPtr cPtr = TD_DbPINVOKE.OdSmDbLayoutReference_createObject();

OdSmDbLayoutReference result =  null;
if (mt != null)
{
  mt.AddObject((OdSmDbLayoutReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbLayoutReference), cPtr, true));
  result = (OdSmDbLayoutReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbLayoutReference), cPtr, false);
}
else
  result = (OdSmDbLayoutReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbLayoutReference), cPtr, true);

if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    protected static string getRealClassName(System.IntPtr ptr) {
string ret = TD_DbPINVOKE.OdSmDbLayoutReference_getRealClassName(ptr);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}


    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Ownership is dropped before the native delete, so a repeated Dispose deletes nothing.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdSmDbLayoutReference(swigCPtr);
          }
          // The zeroed handle marks the wrapper as released; base.Dispose runs either way.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
  }

}
