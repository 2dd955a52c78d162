/*
 * Wraps a native stroke-pattern component in a managed object that holds its native pointer and
 * forwards every call through TD_DbPINVOKE, rethrowing any exception the native side left pending.
 * Instances come from createObject or cast, and whether the returned wrapper owns the native
 * object depends on whether a memory transaction is active. Dispose frees the native object only
 * when this wrapper owns it. The hardware-style and line-code accessors read and write native
 * state directly, and nothing is cached on the managed side.
 */
namespace Teigha.TD {

  using global::System;
  using global::System.Runtime.InteropServices;
  using Teigha.Core;

  public class OdDbLSInternalComponent : OdDbLSStrokePatternComponent {
    private HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbLSInternalComponent(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLSInternalComponent_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbLSInternalComponent obj) {
      // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
      // this method throwing.
      return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
      // Locking serialises concurrent Dispose calls on the same wrapper, so the ownership check
      // and the delete run at most once.
      lock (this)
      {

        if (swigCPtr.Handle != global::System.IntPtr.Zero)
        {
          if (swigCMemOwn)
          {
            // The ownership flag is cleared before the native delete, so a later pass through this
            // method, or through the base's Dispose, finds nothing left to free.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbLSInternalComponent(swigCPtr);
          }
          // Zeroing the handle makes any repeated Dispose skip this block, even for a non-owning
          // wrapper.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }

        // Base disposal runs after the handle is cleared, so the base-level state is released
        // last.
        base.Dispose(disposing);
      }
    }

    public new static OdDbLSInternalComponent cast(OdRxObject pObj) {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbLSInternalComponent_cast(OdRxObject.getCPtr(pObj));
      global::Teigha.TD.OdDbLSInternalComponent retObj = null;
      // When a transaction is active, the transaction gets an owning wrapper and the caller gets a
      // non-owning wrapper to the same pointer. The native object is then freed when the
      // transaction ends, not when the returned object is disposed.
      if ((mt != null))
      {
        mt.AddObject((System.IDisposable)(OdDbLSInternalComponent) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSInternalComponent), ret, true));
        retObj = (OdDbLSInternalComponent) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSInternalComponent), ret, false);
      }
      else 
      {
        // Without a transaction, the caller's wrapper owns the native object and must be disposed
        // to free it.
        retObj = (OdDbLSInternalComponent) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSInternalComponent), ret, true);
      }
      // This check runs only after the wrappers are built, so a native failure still surfaces as a
      // managed exception before anything is returned.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbLSInternalComponent) retObj;
    }

    public new static OdRxClass desc() {
      // The class descriptor is wrapped without ownership, so disposing it never deletes the
      // shared native descriptor.
      global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSInternalComponent_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxClass isA() {
      global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLSInternalComponent_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override OdRxObject queryX(OdRxClass protocolClass) {
      // The queried protocol object is returned as a non-owning base OdRxObject, and callers must
      // cast it to the concrete type they expect.
      global::Teigha.Core.OdRxObject ret = (global::Teigha.Core.OdRxObject) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLSInternalComponent_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Follows the same ownership split as cast: with an active transaction, the transaction holds
    /// the owning wrapper.
    /// </summary>
    public new static OdDbLSInternalComponent createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr ret = TD_DbPINVOKE.OdDbLSInternalComponent_createObject();
      global::Teigha.TD.OdDbLSInternalComponent retObj = null;
      if ((mt != null))
      {
        mt.AddObject((System.IDisposable)(OdDbLSInternalComponent) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSInternalComponent), ret, true));
        retObj = (OdDbLSInternalComponent) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSInternalComponent), ret, false);
      }
      else 
      {
        retObj = (OdDbLSInternalComponent) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.TD.OdDbLSInternalComponent), ret, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdDbLSInternalComponent) retObj;
    }

    /// <summary>
    /// The style value is passed straight through from native code with no range check on either
    /// side.
    /// </summary>
    public uint hardwareStyle() {
      uint ret = TD_DbPINVOKE.OdDbLSInternalComponent_hardwareStyle(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setHardwareStyle(uint nStyle) {
      TD_DbPINVOKE.OdDbLSInternalComponent_setHardwareStyle(swigCPtr, nStyle);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool isHardwareStyle() {
      bool ret = TD_DbPINVOKE.OdDbLSInternalComponent_isHardwareStyle(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This flag is stored separately from the value set by setHardwareStyle, and this wrapper does
    /// not keep the two in step.
    /// </summary>
    public void setIsHardwareStyle(bool bSet) {
      TD_DbPINVOKE.OdDbLSInternalComponent_setIsHardwareStyle(swigCPtr, bSet);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public uint lineCode() {
      uint ret = TD_DbPINVOKE.OdDbLSInternalComponent_lineCode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setLineCode(uint nCode) {
      TD_DbPINVOKE.OdDbLSInternalComponent_setLineCode(swigCPtr, nCode);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Works on a raw pointer rather than an instance, so it can report the native class name
    /// before any wrapper is created.
    /// </summary>
    protected static
    string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbLSInternalComponent_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  /// <summary>
  /// Forwards to the inherited phaseMode without changing its result.
  /// </summary>
  public OdDbLSStrokePatternComponent.PhaseMode vb_phaseMode()
  {
    return phaseMode();
  }

  /// <summary>
  /// Declared new virtual, so it hides the base version and subclasses can override it in turn; it
  /// simply returns drawableType.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
  {
    return drawableType ();  
  }
}
}
