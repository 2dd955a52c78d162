/*
 * Wraps a native view-representation block reference so managed code can create, cast, query and
 * serialize it through TD_DbPINVOKE calls. Each instance holds a handle to the native object. A
 * memory-ownership flag decides whether Dispose deletes that object, and cast and createObject set
 * the flag by whether a MemoryManager transaction is current. Every native call is followed by a
 * check of SWIGPendingException, so an error raised on the native side becomes a managed exception
 * once the call returns. The vb_ methods only forward to the ordinary accessors.
 */
namespace Teigha
{
namespace TD
{

public class OdDbViewRepBlockReference : OdDbBlockReference {
  /// <summary>
  /// Handle to the native object typed as this class. The base class receives its own upcast
  /// pointer, so each level of the hierarchy keeps a separate handle to the same native object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// Passes the upcast pointer and the ownership flag to the base constructor, then keeps the
  /// original pointer for calls that need this exact type. The HandleRef also keeps this wrapper
  /// reachable while those calls run.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepBlockReference(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepBlockReference_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native call receives a null pointer instead of the
  /// lookup throwing a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbViewRepBlockReference obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so concurrent Dispose calls are serialized and see each
  /// other's changes to the flag and handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete. Because it is the inherited flag, base Dispose
          // calls and any repeated Dispose then skip the delete.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepBlockReference(swigCPtr);
        }
        // Zeroing the handle makes a second Dispose skip this block entirely, and any later call
        // through swigCPtr passes a null pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Base disposal runs even when this wrapper did not own the native object, so the base's own
      // handle is cleared too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the pointer it returns.
  /// </summary>
  public static OdDbViewRepBlockReference cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mtr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepBlockReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewRepBlockReference ret = null;
    // Inside a memory transaction, two wrappers are made over the same pointer. The owning one is
    // handed to the transaction as an IDisposable, and the caller gets a non-owning one that never
    // deletes. Without a transaction, the caller's wrapper owns the object and its Dispose deletes
    // it.
    if (mtr != null)
    {
      mtr.AddObject((global::System.IDisposable)(OdDbViewRepBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepBlockReference), cPtr, true));
      ret = (OdDbViewRepBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepBlockReference), cPtr, false);
    }
    else
    {
      ret = (OdDbViewRepBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepBlockReference), cPtr, true);
    }
    // The check runs after the wrappers are built, so a native error still throws here instead of
    // returning ret.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native class descriptor without ownership, so disposing the returned object never
  /// deletes the descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepBlockReference_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like desc, wraps the result without ownership; queryX below does the same with the object it
  /// returns.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepBlockReference_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof( Teigha.Core.OdRxObject ), TD_DbPINVOKE.OdDbViewRepBlockReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Applies the same ownership split as cast to a newly created native object.
  /// </summary>
  public static OdDbViewRepBlockReference createObject() {
    global::Teigha.Core.MemoryTransaction mtr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepBlockReference_createObject();
    OdDbViewRepBlockReference ret = null;
    if (mtr != null)
    {
      mtr.AddObject((global::System.IDisposable)(OdDbViewRepBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepBlockReference), cPtr, true));
      ret = (OdDbViewRepBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepBlockReference), cPtr, false);
    }
    else
    {
      ret = (OdDbViewRepBlockReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepBlockReference), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sends the id's native pointer; a null viewportId arrives as a zero handle through getCPtr.
  /// </summary>
  public void setOwnerViewportId(OdDbObjectId viewportId) {
    TD_DbPINVOKE.OdDbViewRepBlockReference_setOwnerViewportId(swigCPtr, OdDbObjectId.getCPtr(viewportId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId ownerViewportId() {
    // The returned id is wrapped with ownership, so the caller's wrapper is responsible for the
    // native value.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewRepBlockReference_ownerViewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base position, so both direct calls and vb_position reach the native view-rep
  /// implementation.
  /// </summary>
  public override Teigha.Core.OdGePoint3d position() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewRepBlockReference_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    // extents is passed by pointer, so results come back through that object; the native int
    // status is cast to OdResult.
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRepBlockReference_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRepBlockReference_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each filer override passes the filer's native pointer straight through. The in-methods report
  /// a status as OdResult, while the out-methods signal failure only through the pending-exception
  /// check.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRepBlockReference_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbViewRepBlockReference_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRepBlockReference_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbViewRepBlockReference_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Declared static and new, so it hides the base version rather than overriding it, and it works
  /// on a raw pointer with no wrapper.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepBlockReference_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls the overridden position(), so the result always matches position() on this type.
  /// </summary>
  public override Teigha.Core.OdGePoint3d vb_position() { return position(); }

  /// <summary>
  /// These vb_ members only forward to inherited accessors and add no logic of their own.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }

  public Visibility vb_visibility() { return visibility(); }

  public double vb_rotation() { return rotation(); }

  public string vb_material() { return material(); }

  public virtual CollisionType vb_collisionType() { return collisionType(); }

  public string vb_linetype() { return linetype(); }

  public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}

}
}
