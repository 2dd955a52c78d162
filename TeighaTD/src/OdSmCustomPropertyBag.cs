/*
 * Wraps a native bag of named custom properties: values are fetched, stored and removed by name,
 * and the whole set can be walked through an enumerator. Each call passes swigCPtr to a
 * TD_DbPINVOKE entry point, then rethrows any native error left pending. Returned objects differ
 * in ownership. cast, createObject and getPropertyEnumerator return an owning wrapper, or with a
 * current MemoryTransaction register an owning one there and return a non-owning one. getProperty,
 * desc, isA and queryX return non-owning wrappers. Dispose deletes the native bag only when this
 * wrapper owns it.
 */
namespace Teigha.TD
{
    public class OdSmCustomPropertyBag : OdSmPersist
    {
        /// <summary>
        /// Handle for calls made as this class; the base constructor gets the upcast pointer
        /// separately.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdSmCustomPropertyBag(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmCustomPropertyBag_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // HandleRef ties the pointer to this wrapper so it is not collected while a native
            // call is using the handle.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdSmCustomPropertyBag obj) {
            // Null maps to a zero handle, which native code sees as a null pointer.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            lock(this)
            {
                if(swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Ownership is dropped before deleting, so the native bag is deleted at
                        // most once by this wrapper.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdSmCustomPropertyBag(swigCPtr);
                    }
                    // With the handle zeroed, a repeated Dispose skips the release block and only
                    // reaches the base class.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public static OdSmCustomPropertyBag cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	System.IntPtr cPtr = TD_DbPINVOKE.OdSmCustomPropertyBag_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdSmCustomPropertyBag ret = null;
	// In a transaction the owning wrapper is handed to the transaction and the caller receives a
	// second, non-owning wrapper over the same pointer.
	if(curTransaction != null)
	{
		curTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), cPtr, true) as OdSmCustomPropertyBag);
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), cPtr, false) as OdSmCustomPropertyBag;
	}
	else
	{
		// No transaction: the returned wrapper owns the native bag and deletes it on Dispose.
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), cPtr, true) as OdSmCustomPropertyBag;
	}
    // Native errors are recorded, not thrown across the boundary; this turns a recorded error into
    // a managed exception after the wrapper is built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmCustomPropertyBag_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmCustomPropertyBag_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol object is returned without ownership, so its native lifetime is not managed by
    // the returned wrapper.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmCustomPropertyBag_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmCustomPropertyBag createObject() {
	Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	System.IntPtr cPtr = TD_DbPINVOKE.OdSmCustomPropertyBag_createObject();
	OdSmCustomPropertyBag ret = null;
	// Same transaction-based ownership split as cast, for a newly created native bag.
	if(curTransaction != null)
	{
		curTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), cPtr, true) as OdSmCustomPropertyBag);
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), cPtr, false) as OdSmCustomPropertyBag;
	}
	else
	{
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), cPtr, true) as OdSmCustomPropertyBag;
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdSmCustomPropertyValue getProperty(string name) {
    // The value is wrapped without ownership and not registered with a transaction; disposing it
    // leaves the native value in place.
    OdSmCustomPropertyValue ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyValue), TD_DbPINVOKE.OdSmCustomPropertyBag_getProperty(swigCPtr, name), false) as OdSmCustomPropertyValue;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setProperty(string name, OdSmCustomPropertyValue value) {
    // getCPtr turns a null value into a zero pointer, so a null reaches the native setter instead
    // of failing on the managed side.
    TD_DbPINVOKE.OdSmCustomPropertyBag_setProperty(swigCPtr, name, OdSmCustomPropertyValue.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmEnumCustomPropertyValue getPropertyEnumerator() {
	Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	System.IntPtr cPtr = TD_DbPINVOKE.OdSmCustomPropertyBag_getPropertyEnumerator(swigCPtr);
	OdSmEnumCustomPropertyValue ret = null;
	// The enumerator follows the same rule as the factories: owned by the transaction when one is
	// current, otherwise by the returned wrapper.
	if(curTransaction != null)
	{
		curTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumCustomPropertyValue), cPtr, true) as OdSmEnumCustomPropertyValue);
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumCustomPropertyValue), cPtr, false) as OdSmEnumCustomPropertyValue;
	}
	else
	{
		// Outside a transaction the caller must dispose the enumerator to release the native one.
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmEnumCustomPropertyValue), cPtr, true) as OdSmEnumCustomPropertyValue;
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool removeProperty(string name) {
    // The result comes straight from the native call, and an error left pending throws instead of
    // returning it.
    bool ret = TD_DbPINVOKE.OdSmCustomPropertyBag_removeProperty(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Static and pointer-based, usable on a native address without a wrapper instance.
    string ret = TD_DbPINVOKE.OdSmCustomPropertyBag_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
