/*
 * Wraps a native object derived from OdDbRasterImageDef for managed code. Every method passes the
 * native pointer held in swigCPtr to a TD_DbPINVOKE entry point. Any native pointer that comes
 * back is wrapped through odrxCreateObjectInternalUniversal, and an exception the native side left
 * pending is rethrown afterwards. Ownership is tracked by swigCMemOwn, and Dispose deletes the
 * native object only for an owning wrapper. While a memory transaction is current, cast,
 * createObject and both image overloads register an owning wrapper with it and give the caller a
 * non-owning one.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;

  public class OdDbGeoMapDef : OdDbRasterImageDef {
    /// <summary>
    /// Pointer to the native object as this class sees it; it is used for every call made by this
    /// class and is set to zero once Dispose has run.
    /// </summary>
    private HandleRef swigCPtr;
    object locker = new object();

    /// <summary>
    /// The base class receives the pointer converted by OdDbGeoMapDef_SWIGUpcast, while swigCPtr
    /// keeps the unconverted pointer for this class's own native calls.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbGeoMapDef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGeoMapDef_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    /// managed code throwing NullReferenceException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbGeoMapDef obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing) {
      lock(this) {
        // A zero handle means this wrapper was already disposed, so a second Dispose skips the
        // delete and only reaches base.Dispose.
        if(swigCPtr.Handle != IntPtr.Zero) {
          if(swigCMemOwn) {
            // The flag is cleared before the native delete so that no later path can treat this
            // wrapper as an owner again.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbGeoMapDef(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs whether or not this wrapper owned the native object, so the base wrapper is always
        // released too.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks the native side to convert pObj to this type and wraps the resulting pointer.
    /// </summary>
    public static OdDbGeoMapDef cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr iPtr = TD_DbPINVOKE.OdDbGeoMapDef_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbGeoMapDef ret = null;
      // With a transaction, two wrappers share iPtr: the owning one (true) goes to the
      // transaction, and the returned one (false) will not delete the native object when it is
      // disposed.
      if (mt != null) {
        mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapDef), iPtr, true) as OdDbGeoMapDef);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapDef), iPtr, false) as OdDbGeoMapDef;
      } else {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapDef), iPtr, true) as OdDbGeoMapDef;
      }
      // The native side records errors as a pending exception instead of throwing across the
      // boundary, so the result is discarded and the exception is thrown here.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The class descriptor is wrapped with the ownership flag false, so disposing the returned
    /// object never deletes the native descriptor.
    /// </summary>
    public static Teigha.Core.OdRxClass desc() {
      Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoMapDef_desc(), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Like desc, but asks the native instance for its runtime class, which can be a subclass's
    /// descriptor.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGeoMapDef_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The result is wrapped as a non-owning OdRxObject for whatever protocolClass the native
    /// object supports.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbGeoMapDef_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates a new native instance and applies the same transaction split as cast. Without a
    /// transaction, the caller's wrapper owns the instance.
    /// </summary>
    public static OdDbGeoMapDef createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr iPtr = TD_DbPINVOKE.OdDbGeoMapDef_createObject();
      OdDbGeoMapDef ret = null;
      if (mt != null) {
        mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapDef), iPtr, true) as OdDbGeoMapDef);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapDef), iPtr, false) as OdDbGeoMapDef;
      } else {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGeoMapDef), iPtr, true) as OdDbGeoMapDef;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Maps to the native overload image__SWIG_0 with the load flag passed through. The returned
    /// raster image gets the same transaction ownership handling as createObject.
    /// </summary>
    public override Teigha.Core.OdGiRasterImage image(bool load) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr iPtr = TD_DbPINVOKE.OdDbGeoMapDef_image__SWIG_0(swigCPtr, load);
      Teigha.Core.OdGiRasterImage ret = null;
      if (mt != null) {
        mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), iPtr, true) as Teigha.Core.OdGiRasterImage);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), iPtr, false) as Teigha.Core.OdGiRasterImage;
      } else {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), iPtr, true) as Teigha.Core.OdGiRasterImage;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Maps to the parameterless native overload image__SWIG_1. Its wrapping and ownership handling
    /// are identical to image(bool).
    /// </summary>
    public override Teigha.Core.OdGiRasterImage image() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr iPtr = TD_DbPINVOKE.OdDbGeoMapDef_image__SWIG_1(swigCPtr);
      Teigha.Core.OdGiRasterImage ret = null;
      if (mt != null) {
        mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), iPtr, true) as Teigha.Core.OdGiRasterImage);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), iPtr, false) as Teigha.Core.OdGiRasterImage;
      } else {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), iPtr, true) as Teigha.Core.OdGiRasterImage;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The native status arrives as an int and is cast to OdResult. A failing status is returned
    /// rather than thrown, so callers must check it.
    /// </summary>
    public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbGeoMapDef_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbGeoMapDef_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Looks up the native class name from a raw pointer, so no wrapper instance is needed.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbGeoMapDef_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}
