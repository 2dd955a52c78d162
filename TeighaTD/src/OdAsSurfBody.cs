/*
 * Wraps a native surface body entity derived from OdDbBody. Every call is forwarded through
 * TD_DbPINVOKE, and any exception the native side queued in SWIGPendingException is rethrown.
 * cast, createObject and decomposeForSave consult the current MemoryTransaction to decide which
 * wrapper owns the returned native object, while desc, isA, queryX and getSubSurface return
 * non-owning wrappers. The nested AsSpline2dInfo wraps a separate native record with its own
 * ownership and disposal. The filing overrides move the entity's fields through DWG and DXF
 * filers, and the vb_ methods expose inherited members under separate names.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <remarks>
/// The following are supported type conversions:
/// &lt;table&gt;
/// From                       To
/// ----                       --
/// SurfBody (OdAsSurfBody)   Body (OdDbBody)
/// SurfBody (OdAsSurfBody)   Entity (OdDbEntity)
/// SurfBody (OdAsSurfBody)   Object (OdDbObject)
/// SurfBody (OdAsSurfBody)   GiDrawable (OdGiDrawable)
/// &lt;/table&gt;
/// 
/// Corresponding C++ library: TD_Db
/// 
/// </remarks>
public class OdAsSurfBody : OdDbBody {
  /// <summary>
  /// Native handle for this body; the OdDbBody base is built from the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Ownership is stored in the base class's swigCMemOwn, which Dispose below reads and clears.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAsSurfBody(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAsSurfBody_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAsSurfBody obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before delete_OdAsSurfBody, so the base.Dispose call that follows
          // sees swigCMemOwn as false.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAsSurfBody(swigCPtr);
        }
        // Zeroed even when not owned, so a repeated Dispose skips the native calls.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Does not derive from the body: it keeps its own handle and ownership flag and frees its native
  /// record through delete_OdAsSurfBody_AsSpline2dInfo.
  /// </summary>
  public class AsSpline2dInfo : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public AsSpline2dInfo(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(AsSpline2dInfo obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose() was never called, releasing the native record on the finalizer thread
    /// when owned.
    /// </summary>
    ~AsSpline2dInfo() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer is skipped, since the handle is already zeroed.
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Only an owning wrapper deletes; a wrapper made with ownership false just drops the
          // handle, and the zeroed handle turns later Dispose calls into no-ops.
          if(swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdAsSurfBody_AsSpline2dInfo(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Passed to and from native as a 16-bit value with no conversion.
    /// </summary>
    public short Unknown6 {
      set {
        TD_DbPINVOKE.OdAsSurfBody_AsSpline2dInfo_Unknown6_set(swigCPtr, value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        short ret = TD_DbPINVOKE.OdAsSurfBody_AsSpline2dInfo_Unknown6_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    public Teigha.Core.OdGeNurbCurve2d NurbCurve2d {
      set {
        TD_DbPINVOKE.OdAsSurfBody_AsSpline2dInfo_NurbCurve2d_set(swigCPtr, Teigha.Core.OdGeNurbCurve2d.getCPtr(value));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsSurfBody_AsSpline2dInfo_NurbCurve2d_get(swigCPtr);
        // The curve is wrapped without ownership, or null when the native pointer is zero; the
        // setter passes the curve's handle, or a zero handle for null.
        Teigha.Core.OdGeNurbCurve2d ret = (cPtr == global::System.IntPtr.Zero) ? null : new Teigha.Core.OdGeNurbCurve2d(cPtr, false);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }
   
    /// <summary>
    /// Creates a new native record and owns it.
    /// </summary>
    public AsSpline2dInfo() : this(TD_DbPINVOKE.new_OdAsSurfBody_AsSpline2dInfo(), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }
  }

  public static OdAsSurfBody cast(Teigha.Core.OdRxObject pObj) {
    // The transaction is read before the native call so the ownership of the result can be decided
    // afterwards.
    Teigha.Core.MemoryTransaction memoryTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr res = TD_DbPINVOKE.OdAsSurfBody_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdAsSurfBody obj = null;
    // With an open transaction, two wrappers are built over the same native pointer: the owning
    // one is registered with the transaction and a non-owning one is returned, so releasing the
    // object follows the transaction, not the returned wrapper.
    if (memoryTr != null)
    {
      memoryTr.AddObject((OdAsSurfBody)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAsSurfBody), res, true));
      obj = (OdAsSurfBody)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAsSurfBody), res, false);
    }
    else
      obj = (OdAsSurfBody)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAsSurfBody), res, true);
    // This check runs after res has been wrapped, so a queued native exception surfaces only once
    // the wrappers exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership; isA below does the same for this
    // instance's class.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAsSurfBody_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdAsSurfBody_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is wrapped as a plain OdRxObject without ownership, whatever protocolClass is
    // requested.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdAsSurfBody_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdAsSurfBody createObject() {
    // Follows the same transaction rule as cast: an owning wrapper is registered and a non-owning
    // one returned, or the returned wrapper owns when no transaction is active.
    Teigha.Core.MemoryTransaction memoryTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr res = TD_DbPINVOKE.OdAsSurfBody_createObject();
    OdAsSurfBody obj = null;
    if (memoryTr != null)
    {
      memoryTr.AddObject((OdAsSurfBody)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAsSurfBody), res, true));
      obj = (OdAsSurfBody)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAsSurfBody), res, false);
    }
    else
      obj = (OdAsSurfBody)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdAsSurfBody), res, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdAsSurfBody_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOut(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdAsSurfBody_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdDbObject decomposeForSave(Teigha.Core.DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
    Teigha.Core.MemoryTransaction memoryTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // ver is sent as its int value and exchangeXData is filled straight from the native out
    // parameter; the result follows cast's transaction rule but is wrapped as OdDbObject.
    IntPtr res = TD_DbPINVOKE.OdAsSurfBody_decomposeForSave(swigCPtr, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
    OdDbObject obj = null;
    if (memoryTr != null)
    {
      memoryTr.AddObject((OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), res, true));
      obj = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), res, false);
    }
    else
      obj = (OdDbObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObject), res, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsSurfBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdAsSurfBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdAsSurfBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdAsSurfBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult acisIn(Teigha.Core.OdStreamBuf pStreamBuf, out int pTypeVer) {
    // Reads ACIS data from the stream; this overload also returns pTypeVer from native, while the
    // one below does not.
    int ret = TD_DbPINVOKE.OdAsSurfBody_acisIn__SWIG_0(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf), out pTypeVer);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual Teigha.Core.OdResult acisIn(Teigha.Core.OdStreamBuf pStreamBuf) {
    int ret = TD_DbPINVOKE.OdAsSurfBody_acisIn__SWIG_1(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual OdAsSurface getSubSurface() {
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdAsSurfBody_getSubSurface(swigCPtr);
    // Always constructs a plain, non-owning OdAsSurface, so a C# cast or 'as' to OdAsSphere on the
    // result fails even when the surface is a sphere; getType on it calls OdAsSurface_getType.
    OdAsSurface ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdAsSurface(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getNormalLength() {
    double ret = TD_DbPINVOKE.OdAsSurfBody_getNormalLength(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short getLinesCountU() {
    // Line counts come back as 16-bit values.
    short ret = TD_DbPINVOKE.OdAsSurfBody_getLinesCountU(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual short getLinesCountV() {
    short ret = TD_DbPINVOKE.OdAsSurfBody_getLinesCountV(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getSubNurbSurface(Teigha.Core.OdGeNurbSurface nurbs) {
    // The caller's OdGeNurbSurface is passed by handle, with null becoming a zero handle, and the
    // native bool is returned as is.
    bool ret = TD_DbPINVOKE.OdAsSurfBody_getSubNurbSurface(swigCPtr, Teigha.Core.OdGeNurbSurface.getCPtr(nurbs));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Takes a raw native pointer rather than a wrapper and returns the class name string from the
    // native side.
    string ret = TD_DbPINVOKE.OdAsSurfBody_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Get Body as IntPtr for vb.net.
  /// </summary>
  /// <returns> IntPtr </returns>
  public virtual IntPtr vb_body()
  {
    // Each vb_ method forwards directly to the inherited member of the same name without the
    // prefix and adds no checks of its own.
    return body();
  }

  /// <summary>
  /// Sets the grip status to the specified GripStat value.
  /// </summary>
  /// <param name="status"> Value of enum GripStat </param>
  public void vb_gripStatus(Teigha.Core.GripStat status)
  {
    gripStatus(status);
  }

  ///<summary>
  /// Gets the visibility of the entity.
  /// </summary>
  /// <returns> Visibility </returns>
  public Visibility vb_visibility()
  {
    return visibility();
  }

  ///<summary>
  /// Gets material applied to the surface.
  /// </summary>
  /// <returns> String </returns>
  public string vb_material()
  {
    return material();
  }

  ///<summary>
  /// Gets the collision type of the entity.
  /// </summary>
  /// <returns> CollisionType </returns>
  public virtual CollisionType vb_collisionType()
  {
    return collisionType();
  }

  /// <summary>
  /// Gets the line type.
  /// </summary>
  /// <returns> linetype. </returns>
  public string vb_linetype()
  {
    return linetype();
  }

  ///<summary>
  /// Gets the line weight of the entity.
  /// </summary>
  /// <returns>
  /// Value as enum LineWeight.
  /// </returns>
  public Teigha.Core.LineWeight vb_lineWeight()
  {
    return lineWeight();
  }

  ///<summary>
  /// Gets the drawable type of the object.
  /// </summary>
  /// <returns> DrawableType </returns>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
  {
    return drawableType();
  }

} // end: public class OdAsSurfBody : OdDbBody

} // end: namespace TD
