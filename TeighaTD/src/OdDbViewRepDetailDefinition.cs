/*
 * Wraps a native detail-view definition, extending the cut-definition wrapper with settings for
 * the connecting line, full boundary display, jagged edge, edge style and boundary shape. Each
 * setter and getter is a single native call followed by the pending-exception check, and the two
 * enums cross to the native side as plain ints. Construction, casting and disposal follow the
 * cut-definition wrapper. Disposal runs here first and then in the base, and the two share one
 * ownership flag, so the native object is deleted once.
 */
namespace Teigha
{
namespace TD
{

public class OdDbViewRepDetailDefinition : OdDbViewRepCutDefinition {
  /// <summary>
  /// Handle typed as this class; OdDbViewRepCutDefinition and OdDbObject above it each hold their
  /// own upcast handle to the same object.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// The pointer is upcast twice: here to the cut-definition type, and again inside that
  /// constructor to the object type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepDetailDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepDetailDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbViewRepDetailDefinition obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Trace for an owning wrapper: this Dispose clears the flag and deletes the native object.
  /// OdDbViewRepCutDefinition.Dispose then sees a non-zero handle but a false flag, so it only
  /// zeroes its handle and the delete happens once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepDetailDefinition(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Ownership split as in the base. With a current transaction the registered wrapper owns and the
  /// returned one does not; otherwise the returned one owns.
  /// </summary>
  public static OdDbViewRepDetailDefinition cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mtr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepDetailDefinition_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewRepDetailDefinition ret = null;
    if (mtr != null)
    {
      mtr.AddObject((global::System.IDisposable)(OdDbViewRepDetailDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepDetailDefinition), cPtr, true));
      ret = (OdDbViewRepDetailDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepDetailDefinition), cPtr, false);
    }
    else
    {
      ret = (OdDbViewRepDetailDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepDetailDefinition), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns this class's descriptor without ownership, unlike the owning wrappers that cast and
  /// createObject can return.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepDetailDefinition_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewRepDetailDefinition_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof( Teigha.Core.OdRxObject ), TD_DbPINVOKE.OdDbViewRepDetailDefinition_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same two-wrapper ownership split, applied to a fresh native object.
  /// </summary>
  public static OdDbViewRepDetailDefinition createObject() {
    global::Teigha.Core.MemoryTransaction mtr = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepDetailDefinition_createObject();
    OdDbViewRepDetailDefinition ret = null;
    if (mtr != null)
    {
      mtr.AddObject((global::System.IDisposable)(OdDbViewRepDetailDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepDetailDefinition), cPtr, true));
      ret = (OdDbViewRepDetailDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepDetailDefinition), cPtr, false);
    }
    else
    {
      ret = (OdDbViewRepDetailDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepDetailDefinition), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each flag setter passes its bool straight to the native object and has a matching getter
  /// below. Nothing is cached on the managed side, so every getter makes a native call.
  /// </summary>
  public void setDisplayConnectLine(bool arg0) {
    TD_DbPINVOKE.OdDbViewRepDetailDefinition_setDisplayConnectLine(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool displayConnectLine() {
    bool ret = TD_DbPINVOKE.OdDbViewRepDetailDefinition_displayConnectLine(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDisplayFullBoundary(bool arg0) {
    TD_DbPINVOKE.OdDbViewRepDetailDefinition_setDisplayFullBoundary(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool displayFullBoundary() {
    bool ret = TD_DbPINVOKE.OdDbViewRepDetailDefinition_displayFullBoundary(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setJagged(bool arg0) {
    TD_DbPINVOKE.OdDbViewRepDetailDefinition_setJagged(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool jagged() {
    bool ret = TD_DbPINVOKE.OdDbViewRepDetailDefinition_jagged(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setEdgeType(EdgeType arg0) {
    // The enum is converted to its underlying int, so ET_SMOOTH_WITH_CONNECTION_LINE is sent as 6,
    // not as its position 3 in the list.
    TD_DbPINVOKE.OdDbViewRepDetailDefinition_setEdgeType(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public EdgeType edgeType() {
    int ret = TD_DbPINVOKE.OdDbViewRepDetailDefinition_edgeType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The cast accepts any int; for example, 6 comes back as ET_SMOOTH_WITH_CONNECTION_LINE and 0
    // as ET_SMOOTH.
    return (EdgeType)ret;
  }

  public void setBoundaryType(FenceType arg0) {
    // FT_RECTANGULAR is sent as 1 and FT_CIRCULAR as 2; default(FenceType) is 0, which names
    // neither member.
    TD_DbPINVOKE.OdDbViewRepDetailDefinition_setBoundaryType(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public FenceType boundaryType() {
    int ret = TD_DbPINVOKE.OdDbViewRepDetailDefinition_boundaryType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // Casts the native int back to FenceType, as edgeType does for EdgeType.
    return (FenceType)ret;
  }

  /// <summary>
  /// The filer overrides forward to this class's native routines. The in-methods return an OdResult
  /// status, and the out-methods signal failure only through the pending-exception check.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRepDetailDefinition_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbViewRepDetailDefinition_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewRepDetailDefinition_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbViewRepDetailDefinition_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the base static helper and reads the class name from a raw pointer.
  /// </summary>
  protected static new string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepDetailDefinition_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// vb_boundaryType and vb_edgeType only forward to the enum getters above.
  /// </summary>
  public FenceType vb_boundaryType() { return boundaryType(); }

  public EdgeType vb_edgeType() { return edgeType(); }

  /// <summary>
  /// Declared virtual again instead of override, so it hides the base vb_drawableType. Both
  /// versions forward to drawableType(), so the result is the same either way.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

  /// <summary>
  /// These numbers are what the setter and getter send and receive, so renumbering changes the
  /// native meaning. They are not contiguous: 3 to 5 are unassigned.
  /// </summary>
  public enum EdgeType {
    ET_SMOOTH = 0,
    ET_JAGGED = 1,
    ET_SMOOTH_WITH_BORDER = 2,
    ET_SMOOTH_WITH_CONNECTION_LINE = 6
  }

  /// <summary>
  /// Starts at 1 and has no zero member; these ints are what crosses to the native side.
  /// </summary>
  public enum FenceType {
    FT_RECTANGULAR = 1,
    FT_CIRCULAR = 2
  }

}

}
}
