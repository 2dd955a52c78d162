/*
 * Exposes a native sketch manager to managed code through the same wrapper pattern: a HandleRef to
 * the native object, calls forwarded through TD_DbPINVOKE, and a pending-exception check after
 * each call. Its members keep a set of OdRxSketchObject instances, which it adds, deletes, clears
 * and finds by tag, symbol id, view rep id or class. They also drive a sketch mode around one
 * sketch, keep a dirty flag, and file fields through DWG and DXF filers. Sketch wrappers it
 * returns directly are built with ownership false, while object ids come back as new OdDbObjectId
 * wrappers built with ownership true.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdRxSketchManager : Teigha.Core.OdRxObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdRxSketchManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdRxSketchManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxSketchManager obj) {
    // A null manager is passed on as a zero handle, so native code receives a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Clearing swigCMemOwn before delete_OdRxSketchManager and zeroing the handle afterward
      // makes repeated Dispose calls harmless. base.Dispose still runs either way.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRxSketchManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdRxSketchManager cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdRxSketchManager_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdRxSketchManager ret = null;
    // A current transaction gets the owning wrapper and the caller gets a non-owning twin over the
    // same pointer. With no transaction, the caller's wrapper owns the object. For example, two
    // casts inside one transaction register two owning wrappers there.
    if (mt != null)
    {
      mt.AddObject((OdRxSketchManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSketchManager), cPtr, true));
      ret =       (OdRxSketchManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSketchManager), cPtr, false);
    }
    else
      ret =       (OdRxSketchManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal                (typeof(OdRxSketchManager), cPtr, true);
    // Any exception left pending by the native cast is thrown only after the wrappers exist.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so this call never hands the caller
    // responsibility for deleting it.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxSketchManager_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxSketchManager_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is typed only as OdRxObject and wrapped without ownership, whatever protocolClass
    // returns on the native side.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdRxSketchManager_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxSketchManager createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdRxSketchManager_createObject();
    OdRxSketchManager ret = null;
    // Same ownership split as cast, but the pointer comes from a new native object rather than a
    // conversion.
    if (mt != null)
    {
      mt.AddObject((OdRxSketchManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchManager), cPtr, true));
      ret =       (OdRxSketchManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchManager), cPtr, false);
    }
    else
      ret =       (OdRxSketchManager)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchManager), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status arrives as an int and becomes an OdResult by a plain cast.
    int ret = TD_DbPINVOKE.OdRxSketchManager_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dwgOutFields(OdDbDwgFiler pFiler) {
    // Returns nothing. A native failure shows up only as the pending exception thrown on the next
    // line.
    TD_DbPINVOKE.OdRxSketchManager_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The DXF counterpart of dwgInFields, with the same int-to-OdResult cast.
    int ret = TD_DbPINVOKE.OdRxSketchManager_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public virtual void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdRxSketchManager_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearSketchObjects() {
    // Errors from the native clear surface only through the pending-exception check.
    TD_DbPINVOKE.OdRxSketchManager_clearSketchObjects(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId constructionLineType() {
    // The id is wrapped with the ownership flag true, giving the caller a wrapper of its own for
    // the returned value.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSketchManager_constructionLineType(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addSketch(OdRxSketchObject sketch) {
    // The sketch is passed by its native pointer through OdRxSketchObject.getCPtr, so a null
    // sketch reaches native code as a zero pointer.
    TD_DbPINVOKE.OdRxSketchManager_addSketch(swigCPtr, OdRxSketchObject.getCPtr(sketch));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void deleteSketch(OdRxSketchObject pSketchObj) {
    TD_DbPINVOKE.OdRxSketchManager_deleteSketch(swigCPtr, OdRxSketchObject.getCPtr(pSketchObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdResult enterSketchMode(OdRxSketchObject pSketchObj) {
    // Returns the native status as OdResult instead of throwing on a refused mode change. Only
    // native exceptions are thrown.
    int ret = TD_DbPINVOKE.OdRxSketchManager_enterSketchMode(swigCPtr, OdRxSketchObject.getCPtr(pSketchObj));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult exitSketchMode() {
    // The status comes back as an OdResult, the same way as enterSketchMode.
    int ret = TD_DbPINVOKE.OdRxSketchManager_exitSketchMode(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public OdRxSketchObject getActiveSketch() {
    // The wrapper is built with ownership false, so disposing it does not delete the active
    // sketch.
    OdRxSketchObject ret = (OdRxSketchObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchObject), TD_DbPINVOKE.OdRxSketchManager_getActiveSketch(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdRxSketchObject getSketchFromTag(ushort tag) {
    // The tag is a ushort, the same type OdRxSketchObject.sketchTag returns and setTag takes. The
    // result is wrapped without ownership.
    OdRxSketchObject ret = (OdRxSketchObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSketchObject), TD_DbPINVOKE.OdRxSketchManager_getSketchFromTag(swigCPtr, tag), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdRxSymbolSketch getSymbolSketchFromSymbol(OdDbObjectId symbolId) {
    // The id goes to native code as its own native pointer, and the found sketch is typed as
    // OdRxSymbolSketch without ownership.
    OdRxSymbolSketch ret = (OdRxSymbolSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSymbolSketch), TD_DbPINVOKE.OdRxSketchManager_getSymbolSketchFromSymbol(swigCPtr, OdDbObjectId.getCPtr(symbolId)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdRxSymbolSketch getSymbolSketchFromViewRep(OdDbObjectId viewRepId) {
    OdRxSymbolSketch ret = (OdRxSymbolSketch)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSymbolSketch), TD_DbPINVOKE.OdRxSketchManager_getSymbolSketchFromViewRep(swigCPtr, OdDbObjectId.getCPtr(viewRepId)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasSketchObjects() {
    // The bool comes straight from native code with no conversion beyond marshalling.
    bool ret = TD_DbPINVOKE.OdRxSketchManager_hasSketchObjects(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isDirty() {
    bool ret = TD_DbPINVOKE.OdRxSketchManager_isDirty(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isInSketchMode() {
    bool ret = TD_DbPINVOKE.OdRxSketchManager_isInSketchMode(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId owningViewRep() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSketchManager_owningViewRep(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsDirty(bool bDirty) {
    // Writes the flag that isDirty reads back through its own native call.
    TD_DbPINVOKE.OdRxSketchManager_setIsDirty(swigCPtr, bDirty);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId sketchBlockReference() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSketchManager_sketchBlockReference(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void transformSketches(Teigha.Core.OdGeMatrix3d matrix) {
    // Only the raw IntPtr of the matrix is passed, which does not keep the matrix wrapper
    // reachable. GC.KeepAlive stops a collection from finalizing the matrix and freeing its native
    // data while the native transform still uses it.
    TD_DbPINVOKE.OdRxSketchManager_transformSketches(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(matrix).Handle);
    GC.KeepAlive(matrix);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateConstraintGroupWorkPlanes(Teigha.Core.OdGePlane plane) {
    // The plane is passed as a HandleRef, which keeps its wrapper alive for the call, so no
    // KeepAlive is needed here.
    TD_DbPINVOKE.OdRxSketchManager_updateConstraintGroupWorkPlanes(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getSketchesByClass(Teigha.Core.OdRxClass sketchClass, SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdRxSketchObject_t_t foundSketches) {
    // There is no return value. Matching sketches are written into the caller-supplied
    // foundSketches array.
    TD_DbPINVOKE.OdRxSketchManager_getSketchesByClass(swigCPtr, Teigha.Core.OdRxClass.getCPtr(sketchClass), SWIGTYPE_p_OdArrayT_OdSmartPtrT_OdRxSketchObject_t_t.getCPtr(foundSketches));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_OdRxSketchManagerImpl getImpl() {
    IntPtr cPtr = TD_DbPINVOKE.OdRxSketchManager_getImpl(swigCPtr);
    // A zero native pointer maps to null. Otherwise the impl wrapper is built without ownership.
    SWIGTYPE_p_OdRxSketchManagerImpl ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_OdRxSketchManagerImpl(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and hidden with new. It works on a raw pointer, so it can name the native class before
  /// any wrapper exists.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdRxSketchManager_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
