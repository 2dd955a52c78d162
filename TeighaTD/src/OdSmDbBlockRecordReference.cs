/*
 * Wraps a native block record reference, adding only creation, casting and class lookup to what
 * OdSmNamedDbObjectReference provides. Every call passes swigCPtr to TD_DbPINVOKE and rethrows any
 * exception the native side left pending. createObject and cast give the owning wrapper to the
 * current memory transaction when one exists, otherwise to the caller, and Dispose deletes the
 * native object only while this wrapper owns it.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;

    public class OdSmDbBlockRecordReference : OdSmNamedDbObjectReference {
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdSmDbBlockRecordReference obj) {
      // Null maps to a zero handle so native calls receive a null pointer.
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }


    /// <summary>
    /// A null pObj reaches the native cast as a zero pointer.
    /// </summary>
    public static OdSmDbBlockRecordReference cast(Teigha.Core.OdRxObject pObj) {
Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
System.IntPtr cPtr = TD_DbPINVOKE.OdSmDbBlockRecordReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));

OdSmDbBlockRecordReference result =  null;
// Under a transaction the transaction holds the owning wrapper and the returned one does not own;
// without one the caller owns the result and should dispose it.
if (mt != null)
{
  mt.AddObject((OdSmDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbBlockRecordReference), cPtr, true));
  result = (OdSmDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbBlockRecordReference), cPtr, false);
}
else
  result = (OdSmDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbBlockRecordReference), cPtr, true);

// Rethrows an error the native call recorded instead of throwing across the boundary.
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    public static Teigha.Core.OdRxClass desc() {

Teigha.Core.OdRxClass result =  (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDbBlockRecordReference_desc(), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    public override Teigha.Core.OdRxClass isA() {

Teigha.Core.OdRxClass result =  (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmDbBlockRecordReference_isA(swigCPtr), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// Returns a non-owning OdRxObject wrapper; cast it to reach a specific type.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {

Teigha.Core.OdRxObject result =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmDbBlockRecordReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// The base gets the upcast pointer; swigCPtr keeps the pointer as given for this class's own
    /// calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdSmDbBlockRecordReference(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmDbBlockRecordReference_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Uses the same transaction-based ownership split as cast.
    /// </summary>
    public static OdSmDbBlockRecordReference createObject() {
Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
System.IntPtr cPtr = TD_DbPINVOKE.OdSmDbBlockRecordReference_createObject();

OdSmDbBlockRecordReference result =  null;
if (mt != null)
{
  mt.AddObject((OdSmDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbBlockRecordReference), cPtr, true));
  result = (OdSmDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbBlockRecordReference), cPtr, false);
}
else
  result = (OdSmDbBlockRecordReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmDbBlockRecordReference), cPtr, true);

if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
}


    /// <summary>
    /// Static so the native class name can be read from a raw pointer with no wrapper.
    /// </summary>
    protected static string getRealClassName(System.IntPtr ptr) {
string ret = TD_DbPINVOKE.OdSmDbBlockRecordReference_getRealClassName(ptr);
if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
}


    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Clearing the flag first prevents a second native delete on repeated Dispose.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdSmDbBlockRecordReference(swigCPtr);
          }
          // After zeroing, later Dispose calls skip native work but still reach base.Dispose.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
  }

}
