/*
 * Wraps a native constraints interface object so that managed code can read an associated
 * variable's name and value for a database object, and can set that value. Each method passes the
 * wrapped native pointer (`swigCPtr`) and the argument handles to a `TD_DbPINVOKE` entry point. It
 * then rethrows any exception that the native call left pending, and converts the result. Who owns
 * a returned native object depends on whether a memory transaction is current at the time of the
 * call. That ownership also decides which wrapper later deletes the native object in `Dispose`.
 */
namespace Teigha.TD {
    public class OdDbConstraintsInterfacePE : Teigha.Core.OdRxObject {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbConstraintsInterfacePE(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbConstraintsInterfacePE_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbConstraintsInterfacePE obj) {
            // A null wrapper maps to a zero handle, so native calls receive a null pointer instead
            // of a managed null reference.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
          // The owning check and the clearing of `swigCPtr` happen under one lock, so the native
          // delete runs at most once even if `Dispose` is called again.
          lock(this) {
            if(swigCPtr.Handle != System.IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TD_DbPINVOKE.delete_OdDbConstraintsInterfacePE(swigCPtr);
              }
              // Zeroing the handle makes any later `Dispose` skip the delete block and go straight
              // to the base class.
              swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

  public static OdDbConstraintsInterfacePE cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    System.IntPtr ret = TD_DbPINVOKE.OdDbConstraintsInterfacePE_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbConstraintsInterfacePE obj = null;
    // When a transaction is current, an owning wrapper is registered with it and a second,
    // non-owning wrapper is returned. The transaction then controls the native lifetime, and
    // disposing the returned object deletes nothing.
    if (mt != null)
    {
        mt.AddObject(obj = (OdDbConstraintsInterfacePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbConstraintsInterfacePE), ret, true));
        obj = (OdDbConstraintsInterfacePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbConstraintsInterfacePE), ret, false);
    }
    else
    {
        obj = (OdDbConstraintsInterfacePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbConstraintsInterfacePE), ret, true);
    }
    // Native errors are recorded rather than thrown across the boundary, so every wrapper checks
    // for a pending exception after the call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbConstraintsInterfacePE_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbConstraintsInterfacePE_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned wrapper never owns the native object, so disposing it does not delete that
    // object.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbConstraintsInterfacePE_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbConstraintsInterfacePE createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    System.IntPtr ret = TD_DbPINVOKE.OdDbConstraintsInterfacePE_createObject();
    OdDbConstraintsInterfacePE obj = null;
    if (mt != null)
    {
        mt.AddObject(obj = (OdDbConstraintsInterfacePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbConstraintsInterfacePE), ret, true));
        obj = (OdDbConstraintsInterfacePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbConstraintsInterfacePE), ret, false);
    }
    else
    {
        obj = (OdDbConstraintsInterfacePE)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbConstraintsInterfacePE), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public virtual Teigha.Core.OdResult getAssocVariableName(OdDbObject pObject, ref string name) {
    // The caller's string is copied into an unmanaged Unicode buffer, whose address the native
    // call may replace with a different buffer.
    System.IntPtr tmpRef_name = System.Runtime.InteropServices.Marshal.StringToCoTaskMemUni(name);
    System.IntPtr origRef_name = tmpRef_name;
    try {
      int ret = TD_DbPINVOKE.OdDbConstraintsInterfacePE_getAssocVariableName(swigCPtr, OdDbObject.getCPtr(pObject), ref tmpRef_name);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    } finally {
      // The managed string is updated only when the native side returned a new address. Otherwise
      // `name` keeps its original value. The original buffer is freed in every case, including
      // when the call throws.
      if(tmpRef_name != origRef_name)
        name = System.Runtime.InteropServices.Marshal.PtrToStringUni(tmpRef_name);
      System.Runtime.InteropServices.Marshal.FreeCoTaskMem(origRef_name);
    }
  }

  public virtual Teigha.Core.OdResult getAssocVariableValue(OdDbObject pObject, OdDbObjectId blockId, ref OdResBuf value) {
    // A null `value` is passed as a zero pointer. Otherwise the existing native result buffer is
    // passed in.
    System.IntPtr tmpRef_value = value == null ? System.IntPtr.Zero : OdResBuf.getCPtr(value).Handle;
    System.IntPtr origRef_value = tmpRef_value;
    try {
      int ret = TD_DbPINVOKE.OdDbConstraintsInterfacePE_getAssocVariableValue(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(blockId), ref tmpRef_value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    } finally {
      // If the native side returns zero, the caller's `value` becomes null. A non-zero pointer
      // that equals the one passed in leaves `value` unchanged.
      if (tmpRef_value == System.IntPtr.Zero) {
        value = null;
      } else {
        if(tmpRef_value != origRef_value) {
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          if (mt != null) {
            // With a transaction, the owning wrapper goes to the transaction, and the wrapper
            // given back to the caller has `mt == null` false, so it does not own the buffer.
            // Without a transaction, the returned wrapper owns the buffer.
            mt.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdResBuf>(typeof(OdResBuf), tmpRef_value, true));
          }
          value = Teigha.Core.Helpers.odCreateObjectInternal<OdResBuf>(typeof(OdResBuf), tmpRef_value, mt == null);
        }
      }
    }
  }

  public virtual Teigha.Core.OdResult setAssocVariableValue(OdDbObject pObject, OdDbObjectId blockId, OdResBuf value) {
    int ret = TD_DbPINVOKE.OdDbConstraintsInterfacePE_setAssocVariableValue(swigCPtr, OdDbObject.getCPtr(pObject), OdDbObjectId.getCPtr(blockId), OdResBuf.getCPtr(value));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  protected static string getRealClassName(System.IntPtr ptr) {
    // The native side reports the runtime class name of the object at `ptr`. The wrapping helpers
    // can use it to choose the managed type.
    string ret = TD_DbPINVOKE.OdDbConstraintsInterfacePE_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
