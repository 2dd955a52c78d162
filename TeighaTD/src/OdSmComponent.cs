/*
 * Wraps a native component object so managed code can read and change its name and description and
 * reach its custom property bag. Each member passes the handle in swigCPtr to a TD_DbPINVOKE entry
 * point, then checks SWIGPendingException and rethrows any error the native side recorded. The
 * factories cast and createObject choose who owns the native object. With a current
 * MemoryTransaction, an owning wrapper goes to the transaction and a non-owning one is returned;
 * otherwise the returned wrapper owns it. Dispose deletes the native object only when this wrapper
 * owns it.
 */
namespace Teigha.TD
{
    public class OdSmComponent : OdSmPersist
    {
        /// <summary>
        /// Handle to the native object as this class sees it, kept apart from the upcast pointer
        /// handed to the base constructor.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdSmComponent(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmComponent_SWIGUpcast(cPtr), cMemoryOwn)
        {
            // Pairing the pointer with this wrapper in a HandleRef keeps the wrapper from being
            // collected while a native call using the handle is still running.
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdSmComponent obj) {
            // A null wrapper maps to a zero handle, so native code receives a null pointer instead
            // of a NullReferenceException being raised here.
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
                        // Clearing the ownership flag before the delete call means this wrapper
                        // deletes the native object at most once.
                        swigCMemOwn = false;
                        TD_DbPINVOKE.delete_OdSmComponent(swigCPtr);
                    }
                    // Zeroing the handle makes any later Dispose skip straight to the base class;
                    // a wrapper that never owned the object also reaches this step, without
                    // deleting anything.
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // Runs inside the same lock on every call, whether or not this class had anything
                // to release.
                base.Dispose(disposing);
            }
        }

        public static OdSmComponent cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	System.IntPtr cPtr = TD_DbPINVOKE.OdSmComponent_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdSmComponent ret = null;
	// Inside a transaction two wrappers share one pointer: the owning one goes to the transaction,
	// which then governs the native lifetime, and the caller gets a non-owning one whose Dispose
	// never deletes it.
	if(curTransaction != null)
	{
		curTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmComponent), cPtr, true) as OdSmComponent);
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmComponent), cPtr, false) as OdSmComponent;
	}
	else
	{
		// Without a transaction the caller's wrapper owns the pointer and deletes it on Dispose.
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmComponent), cPtr, true) as OdSmComponent;
	}
    // The pending-error check runs after wrapping, so an error recorded by the native cast is
    // thrown here rather than returned.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Class descriptors are wrapped without ownership, so disposing the result never deletes the
    // native descriptor.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmComponent_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdSmComponent_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdSmComponent_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdSmComponent createObject() {
	// Same ownership split as cast, applied to a freshly created native object.
	Teigha.Core.MemoryTransaction curTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	System.IntPtr cPtr = TD_DbPINVOKE.OdSmComponent_createObject();
	OdSmComponent ret = null;
	if(curTransaction != null)
	{
		curTransaction.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmComponent), cPtr, true) as OdSmComponent);
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmComponent), cPtr, false) as OdSmComponent;
	}
	else
	{
		ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmComponent), cPtr, true) as OdSmComponent;
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getName() {
    string ret = TD_DbPINVOKE.OdSmComponent_getName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string name) {
    TD_DbPINVOKE.OdSmComponent_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDesc() {
    string ret = TD_DbPINVOKE.OdSmComponent_getDesc(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDesc(string desc) {
    TD_DbPINVOKE.OdSmComponent_setDesc(swigCPtr, desc);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmCustomPropertyBag customProperties() {
    // The bag is wrapped without ownership and is not registered with any transaction, so
    // disposing it never deletes the native bag.
    OdSmCustomPropertyBag ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), TD_DbPINVOKE.OdSmComponent_customProperties__SWIG_0(swigCPtr), false) as OdSmCustomPropertyBag;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // Static and taking a raw pointer, so it works on any native address without needing a wrapper
    // instance.
    string ret = TD_DbPINVOKE.OdSmComponent_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
