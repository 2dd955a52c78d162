/*
 * Wraps one native custom property value, exposing its content as a managed object and its flags
 * as a PropertyFlags enum. The content crosses the boundary as a native variant. getValue converts
 * the variant it receives and deletes it; setValue builds a variant from the managed object and
 * frees it after the call. cast and createObject choose ownership from the current
 * MemoryTransaction, and Dispose deletes the native value only when this wrapper owns it.
 */
namespace Teigha.TD
{
    public class OdSmCustomPropertyValue : OdSmPersist
    {
        /// <summary>
        /// Handle used for this class's native calls; the upcast pointer given to the base
        /// constructor is kept separately.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdSmCustomPropertyValue(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmCustomPropertyValue_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // HandleRef keeps this wrapper reachable for the duration of any native call made with
            // the handle.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdSmCustomPropertyValue obj) {
            // A null wrapper becomes a zero handle rather than throwing.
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
                        // Dropping ownership first ensures the native delete runs at most once
                        // through this wrapper.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdSmCustomPropertyValue(swigCPtr);
                    }
                    // A zeroed handle makes later Dispose calls go straight to the base class.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public static OdSmCustomPropertyValue cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	System.IntPtr cPtr = TD_DbPINVOKE.OdSmCustomPropertyValue_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdSmCustomPropertyValue ret = null;
	// With a transaction, the owning wrapper is handed to it and the caller gets a non-owning one,
	// so disposing the returned value does not delete the native object.
	if(curTransaction != null)
	{
		curTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyValue), cPtr, true) as OdSmCustomPropertyValue);
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyValue), cPtr, false) as OdSmCustomPropertyValue;
	}
	else
	{
		// Without a transaction the returned wrapper owns the native value.
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyValue), cPtr, true) as OdSmCustomPropertyValue;
	}
    // Any error the native cast recorded is thrown only after the wrapper has been built.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmCustomPropertyValue_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmCustomPropertyValue_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmCustomPropertyValue_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmCustomPropertyValue createObject() {
	Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	System.IntPtr cPtr = TD_DbPINVOKE.OdSmCustomPropertyValue_createObject();
	OdSmCustomPropertyValue ret = null;
	// Same ownership split as cast, for a newly created native value.
	if(curTransaction != null)
	{
		curTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyValue), cPtr, true) as OdSmCustomPropertyValue);
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyValue), cPtr, false) as OdSmCustomPropertyValue;
	}
	else
	{
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyValue), cPtr, true) as OdSmCustomPropertyValue;
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual object getValue() {
    // The native call returns a variant that this method must release itself.
    System.IntPtr value_p = TD_DbPINVOKE.OdSmCustomPropertyValue_getValue(swigCPtr);
    // The managed result is built from the variant before the variant is deleted.
    object ret = Teigha.Core.Helpers.UnMarshalVariant(value_p);
    // Deleting before the pending-error check means the variant is released even when the next
    // line throws.
    TD_DbPINVOKE.deleteVariant(value_p);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setValue(object value) {
	// The managed object is converted into a newly allocated variant, which the finally block
	// frees.
	System.IntPtr value_p = Teigha.Core.Helpers.MarshalVariant(value);
	try
	{
    		TD_DbPINVOKE.OdSmCustomPropertyValue_setValue(swigCPtr, value_p);
    		// Throwing here still reaches the finally block, so the variant is not leaked on a
    		// native error.
    		if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
	}
	finally
	{
		// Runs whether the native call succeeded or threw.
		Teigha.Core.Helpers.FreeVariant(value_p);
	}
  }

  public virtual PropertyFlags getFlags() {
    // The native flags arrive as an int and are cast directly to PropertyFlags, so a bit
    // combination with no named member still comes through as its raw value.
    PropertyFlags ret = (PropertyFlags)TD_DbPINVOKE.OdSmCustomPropertyValue_getFlags(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setFlags(PropertyFlags value) {
    // The enum is passed as its underlying int, so combined flags reach native code unchanged.
    TD_DbPINVOKE.OdSmCustomPropertyValue_setFlags(swigCPtr, (int)value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Static and pointer-based, usable without a wrapper instance.
    string ret = TD_DbPINVOKE.OdSmCustomPropertyValue_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
