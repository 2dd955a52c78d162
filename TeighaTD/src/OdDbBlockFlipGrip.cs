/*
 * Wraps a native block flip grip for managed code, forwarding each call through TD_DbPINVOKE with
 * the stored handle and rethrowing any exception the native side left pending. Besides creation,
 * casting, type queries and DWG/DXF filing, it exposes a current flip state and an updated flip
 * state, each with its own getter and setter, and an orientation vector. Enum values cross the
 * native boundary as ints. Ownership of the native object is fixed when the wrapper is created and
 * is honoured by Dispose. The vb_ methods forward to their unprefixed counterparts.
 */
namespace Teigha.TD {

public class OdDbBlockFlipGrip : OdDbBlockGrip {
  /// <summary>
  /// Native pointer typed as this class; the base wrapper holds its own upcast pointer to the same
  /// object, and Dispose sets this one to zero.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The upcast call converts the pointer before it reaches the base constructor; cMemoryOwn
  /// decides whether this wrapper deletes the native grip.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlockFlipGrip(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlockFlipGrip_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer rather than a managed
  /// exception being raised here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbBlockFlipGrip obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The instance lock keeps concurrent Dispose calls from deleting twice; the base wrapper is
  /// disposed whether or not this handle was still set.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first means a second Dispose finds no ownership and skips the
          // delete.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlockFlipGrip(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so it no longer refers to the native
        // grip.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  new public static OdDbBlockFlipGrip cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr temp = TD_DbPINVOKE.OdDbBlockFlipGrip_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbBlockFlipGrip ret = null;
    // When a transaction is active, its registered copy is created as owner and the returned
    // wrapper is not, so the caller's Dispose leaves the native grip alive; otherwise the returned
    // wrapper owns it.
    if(mt != null) {
        mt.AddObject((global::System.IDisposable)((OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, true)));
        ret = ((OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, false));
    }
    else ret = ((OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, true));
    // The pending-exception check follows every native call in this class, turning a recorded
    // native error into a thrown managed exception.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so the class descriptor can be had without an instance; its wrapper does not own the
  /// native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockFlipGrip_desc(), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = ((Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBlockFlipGrip_isA(swigCPtr), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned object is wrapped without ownership and typed only as OdRxObject.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = ((Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBlockFlipGrip_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// New native grips get the same ownership split as cast, depending on the current transaction.
  /// </summary>
  public static OdDbBlockFlipGrip createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr temp = TD_DbPINVOKE.OdDbBlockFlipGrip_createObject();
    OdDbBlockFlipGrip ret = null;
    if(mt != null) {
        mt.AddObject((global::System.IDisposable)((OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, true)));
        ret = ((OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, false));
    }
    else ret = ((OdDbBlockFlipGrip)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockFlipGrip), temp, true));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int status from the native reader is cast straight to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockFlipGrip_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockFlipGrip_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlockFlipGrip_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlockFlipGrip_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast back to FlipState with no range check.
  /// </summary>
  public OdDbBlockFlipParameter.FlipState flipState() {
    int ret = TD_DbPINVOKE.OdDbBlockFlipGrip_flipState(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbBlockFlipParameter.FlipState)ret;
  }

  /// <summary>
  /// The enum is cast to int for the native call, so a value outside FlipState's members passes
  /// through as is.
  /// </summary>
  public void setFlipState(OdDbBlockFlipParameter.FlipState arg0) {
    TD_DbPINVOKE.OdDbBlockFlipGrip_setFlipState(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sets the updated flip state, which is held apart from the one flipState returns;
  /// updatedFlipState reads it back.
  /// </summary>
  public void setUpdatedFlipState(OdDbBlockFlipParameter.FlipState arg0) {
    TD_DbPINVOKE.OdDbBlockFlipGrip_setUpdatedFlipState(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbBlockFlipParameter.FlipState updatedFlipState() {
    int ret = TD_DbPINVOKE.OdDbBlockFlipGrip_updatedFlipState(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbBlockFlipParameter.FlipState)ret;
  }

  public Teigha.Core.OdGeVector3d orientation() {
    // The vector wrapper is built with the flag true, unlike the descriptor wrappers, so it owns
    // the native vector it wraps.
    Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbBlockFlipGrip_orientation(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// getCPtr turns a null vector into a zero handle for the native call.
  /// </summary>
  public void setOrientation(Teigha.Core.OdGeVector3d arg0) {
    TD_DbPINVOKE.OdDbBlockFlipGrip_setOrientation(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overrides the base hook and forwards the flag to the native grip unchanged.
  /// </summary>
  public override void graphEvalEnd(bool arg0) {
    TD_DbPINVOKE.OdDbBlockFlipGrip_graphEvalEnd(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works from a raw pointer, so it can name the native class of an object that has no wrapper.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlockFlipGrip_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each vb_ method returns the result of the member with the same name minus the prefix, some
  /// inherited from the base grip.
  /// </summary>
  public virtual string vb_name() {
    return name();
  }

  public Teigha.Core.OdGeVector3d vb_orientation() {
    return orientation();
  }

  public Teigha.Core.OdGePoint3d vb_location() {
    return location();
  }

  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
    return historyCompression();
  }

  public OdDbBlockFlipParameter.FlipState vb_flipState() {
    return flipState();
  }

  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
