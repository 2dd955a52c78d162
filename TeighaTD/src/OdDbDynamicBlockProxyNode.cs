/*
 * Wraps a native dynamic block proxy node for .NET. The constructor passes an upcast pointer to
 * the OdDbEvalExpr base and keeps the pointer it received for this class's own native calls. cast
 * and createObject get a native pointer and wrap it, so that either the current memory transaction
 * or the caller owns it. After each native call, a pending native error is rethrown in managed
 * code. Dispose deletes the native object only if this wrapper still owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbDynamicBlockProxyNode : OdDbEvalExpr {
  private HandleRef swigCPtr;
  private Object locker = new Object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbDynamicBlockProxyNode(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbDynamicBlockProxyNode_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class received the upcast pointer; isA and queryX here pass this unconverted handle
    // instead.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbDynamicBlockProxyNode obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer rather than this
    // line throwing on null.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking the instance makes concurrent Dispose calls run one after another, and the zeroed
    // handle stops a second call from deleting again.
    lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              // The ownership flag is cleared before the native delete, so a repeated Dispose
              // cannot reach the delete a second time.
              swigCMemOwn = false;
              TD_DbPINVOKE.delete_OdDbDynamicBlockProxyNode(swigCPtr);
            }
            // The handle is zeroed for non-owning wrappers too, so later calls through this
            // wrapper pass a null pointer.
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // The base class then handles its own upcast handle, still inside the lock, even when this
        // handle was already zero.
        base.Dispose(disposing);
    }
  }

  public static OdDbDynamicBlockProxyNode cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDynamicBlockProxyNode_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbDynamicBlockProxyNode ret = null;
    // With a transaction open, an owning wrapper is added to the transaction, and the caller gets
    // a second wrapper over the same pointer with cMemoryOwn false, so disposing the returned
    // object deletes nothing.
    if (mt != null)
    {
      mt.AddObject(
        (OdDbDynamicBlockProxyNode)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockProxyNode), cPtr, true));
      ret = (OdDbDynamicBlockProxyNode)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockProxyNode), cPtr, false);
    }
    else {
      // Without a transaction, the returned wrapper owns the pointer and its Dispose deletes the
      // native object.
      ret = (OdDbDynamicBlockProxyNode)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockProxyNode), cPtr, true);
    }
    // A native error is not thrown across the interop boundary; it waits as a pending exception
    // and is raised here, after the wrapper was created.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with cMemoryOwn false, so disposing it leaves the native
    // descriptor alive.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDynamicBlockProxyNode_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbDynamicBlockProxyNode_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership, whatever protocol class was
    // requested.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbDynamicBlockProxyNode_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbDynamicBlockProxyNode createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbDynamicBlockProxyNode_createObject();
    OdDbDynamicBlockProxyNode ret = null;
    if (mt != null)
    {
      mt.AddObject(
        (OdDbDynamicBlockProxyNode)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockProxyNode), cPtr, true));
      ret = (OdDbDynamicBlockProxyNode)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockProxyNode), cPtr, false);
    }
    else {
      ret = (OdDbDynamicBlockProxyNode)
        Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDynamicBlockProxyNode), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbDynamicBlockProxyNode_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only delegates to the inherited nodeId under a vb_ prefixed name.
  /// </summary>
  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType
    vb_drawableType() {
    return drawableType();
  }
}

}
