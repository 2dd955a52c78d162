/*
 * Wraps a native gradient background object through TD_DbPINVOKE entry points, exposing top,
 * middle and bottom colors, horizon, height and rotation, plus DWG/DXF filing and drawing
 * overrides. Each member passes swigCPtr to its native function and then checks
 * SWIGPendingException, rethrowing any error the native side recorded instead of returning a
 * result. Instances come from createObject or cast, which choose who owns the native memory based
 * on the current MemoryTransaction. Dispose deletes the native object only when this wrapper owns
 * it, then hands off to the base class.
 */
namespace Teigha.TD {
    public class OdDbGradientBackground : OdDbBackground {
        /// <summary>
        /// Pointer to the native object as this derived type; the base class is given the pointer
        /// converted by OdDbGradientBackground_SWIGUpcast, so each level keeps its own view of the
        /// same object. HandleRef keeps this wrapper reachable while a native call is using the
        /// pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbGradientBackground(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGradientBackground_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbGradientBackground obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            // Locking on this makes a concurrent second Dispose wait; it then sees the zeroed
            // handle and skips deletion.
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                  if (swigCMemOwn) {
                    // The ownership flag is cleared before delete_OdDbGradientBackground runs, so
                    // a repeated Dispose cannot delete the same native object twice.
                    swigCMemOwn = false;
                    TD_DbPINVOKE.delete_OdDbGradientBackground(swigCPtr);
                  }
                  // Zeroing the handle makes later getCPtr calls on this wrapper yield a null
                  // pointer; base.Dispose still runs even when the handle was already zero.
                  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// Casts pObj natively and wraps the result. With a transaction active, one owning wrapper is
  /// registered with the transaction and a second, non-owning wrapper is returned, so the
  /// transaction, not the caller, frees the native object; without one, the returned wrapper owns
  /// it and the caller must dispose it.
  /// </summary>
  public static OdDbGradientBackground cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbGradientBackground_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbGradientBackground ret = null;
    if (txn != null)
    {
        txn.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGradientBackground), cPtr, true) as OdDbGradientBackground);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGradientBackground), cPtr, false) as OdDbGradientBackground;
    }
    else
    {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGradientBackground), cPtr, true) as OdDbGradientBackground;
    }
    // The pending-exception check comes after the wrappers are built, so in the transaction case
    // an owning wrapper has already been registered when the exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the returned OdRxClass
    // never deletes the native descriptor; isA and queryX below follow the same rule.
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGradientBackground_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGradientBackground_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbGradientBackground_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast: with a transaction, the transaction holds the owning wrapper and
  /// the caller gets a borrowed one.
  /// </summary>
  public static OdDbGradientBackground createObject() {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbGradientBackground_createObject();
    OdDbGradientBackground ret = null;
    if (txn != null)
    {
        txn.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGradientBackground), cPtr, true) as OdDbGradientBackground);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGradientBackground), cPtr, false) as OdDbGradientBackground;
    }
    else
    {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGradientBackground), cPtr, true) as OdDbGradientBackground;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColorTop(Teigha.Core.OdCmEntityColor color) {
    // A null color goes to native code as a zero pointer through OdCmEntityColor.getCPtr; the
    // managed side performs no check.
    TD_DbPINVOKE.OdDbGradientBackground_setColorTop(swigCPtr, Teigha.Core.OdCmEntityColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdCmEntityColor colorTop() {
    // The color wrapper is created with ownership true, so disposing it frees the native color
    // returned by this call; colorMiddle and colorBottom behave the same way.
    Teigha.Core.OdCmEntityColor ret = new Teigha.Core.OdCmEntityColor(TD_DbPINVOKE.OdDbGradientBackground_colorTop(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColorMiddle(Teigha.Core.OdCmEntityColor color) {
    TD_DbPINVOKE.OdDbGradientBackground_setColorMiddle(swigCPtr, Teigha.Core.OdCmEntityColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdCmEntityColor colorMiddle() {
    Teigha.Core.OdCmEntityColor ret = new Teigha.Core.OdCmEntityColor(TD_DbPINVOKE.OdDbGradientBackground_colorMiddle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColorBottom(Teigha.Core.OdCmEntityColor color) {
    TD_DbPINVOKE.OdDbGradientBackground_setColorBottom(swigCPtr, Teigha.Core.OdCmEntityColor.getCPtr(color));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdCmEntityColor colorBottom() {
    Teigha.Core.OdCmEntityColor ret = new Teigha.Core.OdCmEntityColor(TD_DbPINVOKE.OdDbGradientBackground_colorBottom(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHorizon(double horizon) {
    // The value is passed straight through; no range or NaN check happens on the managed side, and
    // the same holds for setHeight and setRotation.
    TD_DbPINVOKE.OdDbGradientBackground_setHorizon(swigCPtr, horizon);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double horizon() {
    double ret = TD_DbPINVOKE.OdDbGradientBackground_horizon(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHeight(double height) {
    TD_DbPINVOKE.OdDbGradientBackground_setHeight(swigCPtr, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbGradientBackground_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotation(double rotation) {
    TD_DbPINVOKE.OdDbGradientBackground_setRotation(swigCPtr, rotation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double rotation() {
    double ret = TD_DbPINVOKE.OdDbGradientBackground_rotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(Teigha.TD.OdDbDwgFiler pFiler) {
    // The native status arrives as an int and is cast to OdResult without validation; dxfInFields
    // does the same.
    int ret = TD_DbPINVOKE.OdDbGradientBackground_dwgInFields(swigCPtr, Teigha.TD.OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(Teigha.TD.OdDbDwgFiler pFiler) {
    // No status is returned; native failures surface only as a pending exception thrown after the
    // call.
    TD_DbPINVOKE.OdDbGradientBackground_dwgOutFields(swigCPtr, Teigha.TD.OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(Teigha.TD.OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbGradientBackground_dxfInFields(swigCPtr, Teigha.TD.OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(Teigha.TD.OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbGradientBackground_dxfOutFields(swigCPtr, Teigha.TD.OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    // The native attribute flags are returned as an unsigned value without interpretation.
    uint ret = TD_DbPINVOKE.OdDbGradientBackground_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdGiDrawable.DrawableType drawableType() {
    // The native int is cast directly to DrawableType, so an unknown value becomes an unnamed enum
    // value instead of failing.
    Teigha.Core.OdGiDrawable.DrawableType ret = (Teigha.Core.OdGiDrawable.DrawableType)TD_DbPINVOKE.OdDbGradientBackground_drawableType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static and pointer-based, so the class name can be asked for a raw native pointer before any
    // wrapper exists.
    string ret = TD_DbPINVOKE.OdDbGradientBackground_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// These vb_ members simply forward to height, rotation and drawableType.
    /// </summary>
    public double vb_height() { return height(); }
    public double vb_rotation() { return rotation(); }
    public override Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}
}
