/*
 * Wraps a native aligned-dimension entity in a managed class. Each method passes the stored native
 * handle to a TD_DbPINVOKE entry point and turns the result into a managed wrapper, enum or
 * primitive. After every native call the code checks TD_DbPINVOKE.SWIGPendingException and
 * rethrows any exception the native side recorded, so a failure surfaces only after the call has
 * returned. The factories cast and createObject decide ownership of the native object from the
 * current MemoryTransaction, and Dispose deletes it only while this wrapper owns it. The other
 * members read or write extension-line points, the dimension-line point, the oblique value and the
 * jog-symbol settings, or file the entity through DWG and DXF filers.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {
  public class OdDbAlignedDimension : OdDbDimension {
    /// <summary>
    /// Handle to the native object as this class sees it. The base class gets a separately upcast
    /// pointer, so the two values may differ. Dispose resets this one to zero, after which the
    /// wrapper refers to no native memory.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// Gives the base constructor the upcast pointer and keeps the original cPtr here. cMemoryOwn
    /// tells Dispose whether this wrapper must delete the native object.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbAlignedDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAlignedDimension_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Returns a zero handle for a null argument, so native calls receive a null pointer instead of
    /// the managed side throwing.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbAlignedDimension obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs under a lock on this instance. The ownership flag is cleared before the native delete
    /// and the handle is then set to zero, so a second call skips both steps and deletes nothing.
    /// base.Dispose runs in every case, whether or not a live handle was present.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbAlignedDimension(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to cast pObj to this type and wraps the pointer it returns. With an
    /// active memory transaction, an owning wrapper is registered with the transaction and the
    /// caller gets a non-owning wrapper over the same pointer, so release is left to the
    /// transaction's wrapper. With no transaction, the caller's wrapper owns the result. The
    /// pending-exception check comes after wrapping, so the wrappers already exist when a native
    /// error is rethrown.
    /// </summary>
    public static OdDbAlignedDimension cast(OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbAlignedDimension_cast(OdRxObject.getCPtr(pObj));
      OdDbAlignedDimension managedRet = null;
      if (mt != null) {
        mt.AddObject(((OdDbAlignedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimension), ret, true)));
        managedRet = (OdDbAlignedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimension), ret, false);
      }
      else {
        managedRet = (OdDbAlignedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimension), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return managedRet;
    }

    /// <summary>
    /// Wraps the class descriptor without ownership, so disposing the result does not delete the
    /// native descriptor.
    /// </summary>
    public static OdRxClass desc() {
      OdRxClass ret =  (OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAlignedDimension_desc(), false));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Same non-owning wrapping as desc, but for the runtime class of this instance's native
    /// object.
    /// </summary>
    public override OdRxClass isA() {
      OdRxClass ret = (OdRxClass)(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbAlignedDimension_isA(swigCPtr), false));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Passes the protocol class handle, which is zero for null, and returns a non-owning wrapper
    /// around whatever native object the query yields.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass) {
      OdRxObject ret = (OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbAlignedDimension_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native object and applies the same ownership split as cast. The current
    /// transaction owns it when one exists; otherwise the returned wrapper does.
    /// </summary>
    public static OdDbAlignedDimension createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbAlignedDimension_createObject();
      OdDbAlignedDimension managedRet = null;
      if (mt != null) {
        mt.AddObject(((OdDbAlignedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimension), ret, true)));
        managedRet = (OdDbAlignedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimension), ret, false);
      }
      else {
        managedRet = (OdDbAlignedDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAlignedDimension), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return managedRet;
    }

    /// <summary>
    /// The returned point wrapper is created with ownership, so disposing it frees the native point
    /// it holds. The other point getters in this class follow the same rule.
    /// </summary>
    public Teigha.Core.OdGePoint3d xLine1Point() {
      Teigha.Core.OdGePoint3d ret =  new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbAlignedDimension_xLine1Point(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The point is passed by handle, so a null argument reaches the native setter as a null
    /// pointer.
    /// </summary>
    public void setXLine1Point(Teigha.Core.OdGePoint3d xLine1Point) {
      TD_DbPINVOKE.OdDbAlignedDimension_setXLine1Point(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(xLine1Point));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGePoint3d xLine2Point() {
      Teigha.Core.OdGePoint3d ret =  new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbAlignedDimension_xLine2Point(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setXLine2Point(Teigha.Core.OdGePoint3d xLine2Point) {
      TD_DbPINVOKE.OdDbAlignedDimension_setXLine2Point(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(xLine2Point));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGePoint3d dimLinePoint() {
      Teigha.Core.OdGePoint3d ret =  new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbAlignedDimension_dimLinePoint(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setDimLinePoint(Teigha.Core.OdGePoint3d dimLinePoint) {
      TD_DbPINVOKE.OdDbAlignedDimension_setDimLinePoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(dimLinePoint));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native double unchanged; neither side does a range check or conversion here.
    /// </summary>
    public double oblique() {
      double ret = TD_DbPINVOKE.OdDbAlignedDimension_oblique(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setOblique(double oblique) {
      TD_DbPINVOKE.OdDbAlignedDimension_setOblique(swigCPtr, oblique);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool jogSymbolOn() {
      bool ret = TD_DbPINVOKE.OdDbAlignedDimension_jogSymbolOn(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setJogSymbolOn(bool value) {
      TD_DbPINVOKE.OdDbAlignedDimension_setJogSymbolOn(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGePoint3d jogSymbolPosition() {
      Teigha.Core.OdGePoint3d ret =  new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbAlignedDimension_jogSymbolPosition(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setJogSymbolPosition(Teigha.Core.OdGePoint3d pt) {
      TD_DbPINVOKE.OdDbAlignedDimension_setJogSymbolPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pt));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public double jogSymbolHeight() {
      double ret = TD_DbPINVOKE.OdDbAlignedDimension_jogSymbolHeight(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setJogSymbolHeight(double value) {
      TD_DbPINVOKE.OdDbAlignedDimension_setJogSymbolHeight(swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native result arrives as an int and is cast to OdResult without validation, so an
    /// unlisted code becomes an unnamed enum value.
    /// </summary>
    public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbAlignedDimension_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Nothing is returned, so a native failure shows up only as the rethrown pending exception.
    /// </summary>
    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbAlignedDimension_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbAlignedDimension_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbAlignedDimension_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The R12 variants call their own native entry points, separate from dxfInFields and
    /// dxfOutFields, but follow the same int-to-OdResult pattern.
    /// </summary>
    public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbAlignedDimension_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbAlignedDimension_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// pClsid is forwarded untouched as a raw pointer, and the result code is cast to OdResult as
    /// in the filer methods.
    /// </summary>
    public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
      int ret = TD_DbPINVOKE.OdDbAlignedDimension_subGetClassID(swigCPtr, pClsid);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// Static and takes a raw pointer rather than an instance, so the native class name can be read
    /// before any wrapper for that pointer exists.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbAlignedDimension_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The vb_ methods below forward straight to inherited members with no added logic.
    /// vb_collisionType and vb_drawableType are virtual, so subclasses may replace them.
    /// </summary>
    public void vb_gripStatus(Teigha.Core.GripStat status) {
      gripStatus(status);
    }

    public Visibility vb_visibility() {
      return visibility();
    }

    public double vb_textRotation() {
      return textRotation();
    }

    public string vb_material() {
      return material();
    }

    public virtual CollisionType vb_collisionType() {
      return collisionType();
    }

    public string vb_linetype() {
      return linetype();
    }

    public Teigha.Core.LineWeight vb_lineWeight() {
      return lineWeight();
    }

    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
    }

  }
}
