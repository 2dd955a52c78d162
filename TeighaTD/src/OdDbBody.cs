/*
 * Wraps a native body entity so managed code can create or cast it, read and write its geometry as
 * ACIS data through streams or files, file and draw it, and query its subentities. Each method
 * forwards to one TD_DbPINVOKE entry point using the native pointer in swigCPtr. It converts int
 * results to OdResult or enum values and, after the call, throws any exception recorded in
 * TD_DbPINVOKE.SWIGPendingException. Methods that return a newly wrapped native object use the
 * current MemoryTransaction to decide which managed wrapper owns the pointer. Disposal releases
 * this class's pointer first and then hands off to the base entity's Dispose.
 */
namespace Teigha.TD {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class OdDbBody : OdDbEntity {
        /// <summary>
        /// Holds the pointer in the form every OdDbBody_* call below expects; the base constructor
        /// receives the upcast form instead.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbBody(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBody_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbBody obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing) {
        lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
                if (swigCMemOwn) {
                    // swigCMemOwn is inherited, so clearing it before delete_OdDbBody means
                    // base.Dispose, which runs afterwards under the same lock, sees the flag as
                    // false.
                    swigCMemOwn = false;
                    TD_DbPINVOKE.delete_OdDbBody(swigCPtr);
                }
                // The handle is zeroed even when the object was not owned, so later native calls
                // through this wrapper pass a null pointer.
                swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
        }
        }

    public static new OdDbBody cast(Teigha.Core.OdRxObject pObj)
    {
      Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // The native side casts pObj's pointer to a body, and odrxCreateObjectInternalUniversal then
      // wraps the result as OdDbBody.
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbBody_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbBody ret = null;

      // With an active transaction, two wrappers share cPtr. The owning one (true) goes to
      // tr.AddObject as IDisposable, and the caller gets a non-owning one (false). Without a
      // transaction, the caller's wrapper is the owner and must be disposed.
      if (tr != null)
      {
        tr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbBody), cPtr, true) as IDisposable);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbBody), cPtr, false) as Teigha.TD.OdDbBody;
      }
      else
      {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbBody), cPtr, true) as Teigha.TD.OdDbBody;
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new Teigha.Core.OdRxClass desc()
    {
      // Built with the ownership argument false, as in isA and queryX, so the returned wrapper is
      // not made owner of the class descriptor.
      Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBody_desc(), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Teigha.Core.OdRxClass isA()
    {
      Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbBody_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass)
    {
      Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbBody_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new OdDbBody createObject() {
      Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // A fresh native body is wrapped under the same one-owner transaction rule as in cast.
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbBody_createObject();
      OdDbBody ret = null;

      if (tr != null)
      {
        tr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbBody), cPtr, true) as IDisposable);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbBody), cPtr, false) as Teigha.TD.OdDbBody;
      }
      else
      {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbBody), cPtr, true) as Teigha.TD.OdDbBody;
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool isNull() {
      bool ret = TD_DbPINVOKE.OdDbBody_isNull(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The instance overloads pass this body and pStreamBuf. The shorter one omits typeVer and
    /// calls the separate native entry OdDbBody_acisOut__SWIG_1.
    /// </summary>
    public Teigha.Core.OdResult acisOut(Teigha.Core.OdStreamBuf pStreamBuf, int typeVer) {
      int ret = TD_DbPINVOKE.OdDbBody_acisOut__SWIG_0(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf), typeVer);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public Teigha.Core.OdResult acisOut(Teigha.Core.OdStreamBuf pStreamBuf) {
      int ret = TD_DbPINVOKE.OdDbBody_acisOut__SWIG_1(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// The static overloads pass a filename and the solids array with no instance pointer, so they
    /// can be called without an OdDbBody object.
    /// </summary>
    public static Teigha.Core.OdResult acisOut(string filename, OdDbEntityPtrArray solids, int typeVer) {
      int ret = TD_DbPINVOKE.OdDbBody_acisOut__SWIG_2(filename, OdDbEntityPtrArray.getCPtr(solids), typeVer);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public static Teigha.Core.OdResult acisOut(string filename, OdDbEntityPtrArray solids) {
      int ret = TD_DbPINVOKE.OdDbBody_acisOut__SWIG_3(filename, OdDbEntityPtrArray.getCPtr(solids));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// This overload also hands back pTypeVer, which the native call sets; the overload at 223 does
    /// not report it.
    /// </summary>
    public Teigha.Core.OdResult acisIn(Teigha.Core.OdStreamBuf pStreamBuf, out int pTypeVer) {
      int ret = TD_DbPINVOKE.OdDbBody_acisIn__SWIG_0(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf), out pTypeVer);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public Teigha.Core.OdResult acisIn(Teigha.Core.OdStreamBuf pStreamBuf) {
      int ret = TD_DbPINVOKE.OdDbBody_acisIn__SWIG_1(swigCPtr, Teigha.Core.OdStreamBuf.getCPtr(pStreamBuf));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// convAcisColors crosses as its int value; the overload at 235 leaves that argument out
    /// entirely.
    /// </summary>
    public static Teigha.Core.OdResult acisIn(string filename, OdDbEntityPtrArray solids, Teigha.Core.ColorConversionType convAcisColors) {
      int ret = TD_DbPINVOKE.OdDbBody_acisIn__SWIG_2(filename, OdDbEntityPtrArray.getCPtr(solids), (int)convAcisColors);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public static Teigha.Core.OdResult acisIn(string filename, OdDbEntityPtrArray solids) {
      int ret = TD_DbPINVOKE.OdDbBody_acisIn__SWIG_3(filename, OdDbEntityPtrArray.getCPtr(solids));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// No result is returned here, so a native failure shows up only as an exception through
    /// SWIGPendingException.
    /// </summary>
    public void brep(Teigha.Core.OdBrBrep brep) {
      TD_DbPINVOKE.OdDbBody_brep(swigCPtr, Teigha.Core.OdBrBrep.getCPtr(brep));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// mesh and triangulationParams are passed by handle, iFace goes through untouched as an
    /// IntPtr, and the bool is the native result.
    /// </summary>
    public bool getFaceMesh(Teigha.Core.OdGeTrMesh mesh, IntPtr iFace, Teigha.Core.wrTriangulationParams triangulationParams) {
      bool ret = TD_DbPINVOKE.OdDbBody_getFaceMesh(swigCPtr, Teigha.Core.OdGeTrMesh.getCPtr(mesh), iFace, Teigha.Core.wrTriangulationParams.getCPtr(triangulationParams));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Of the four filer overrides, the inbound DWG and DXF ones return an OdResult converted from
    /// int; the outbound ones return nothing.
    /// </summary>
    public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbBody_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbBody_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      int ret = TD_DbPINVOKE.OdDbBody_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbBody_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
      bool ret = TD_DbPINVOKE.OdDbBody_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
      TD_DbPINVOKE.OdDbBody_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The native result is wrapped as the general OdDbObject type rather than OdDbBody, under the
    /// same transaction rule as in cast. exchangeXData is written directly by the native call.
    /// </summary>
    public override OdDbObject decomposeForSave(Teigha.Core.DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData) {
      Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbBody_decomposeForSave(swigCPtr, (int)ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
      OdDbObject ret = null;

      if (tr != null)
      {
        tr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObject), cPtr, true) as IDisposable);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObject), cPtr, false) as Teigha.TD.OdDbObject;
      }
      else
      {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObject), cPtr, true) as Teigha.TD.OdDbObject;
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Geometry travels as a raw IntPtr in both setBody and body without any managed wrapper, so
    /// nothing on this side tracks or releases the memory it points to.
    /// </summary>
    public virtual Teigha.Core.OdResult setBody(IntPtr pGeometry) {
      int ret = TD_DbPINVOKE.OdDbBody_setBody(swigCPtr, pGeometry);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public virtual IntPtr body() {
      IntPtr ret = TD_DbPINVOKE.OdDbBody_body(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// entitySet is passed by handle, and only the OdResult reports the outcome.
    /// </summary>
    public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
      int ret = TD_DbPINVOKE.OdDbBody_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// xfn is passed by handle. The OdResult is the only success signal besides a pending
    /// exception.
    /// </summary>
    public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfn) {
      int ret = TD_DbPINVOKE.OdDbBody_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfn));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void saveAs(Teigha.Core.OdGiWorldDraw pWd, Teigha.Core.DwgVersion ver) {
      TD_DbPINVOKE.OdDbBody_saveAs(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd), (int)ver);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual OdDbEntity subSubentPtr(OdDbFullSubentPath id) {
      Teigha.Core.MemoryTransaction tr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      // The subentity found by id is wrapped as OdDbEntity, not OdDbBody, with the one-owner
      // transaction rule used in cast.
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbBody_subSubentPtr(swigCPtr, OdDbFullSubentPath.getCPtr(id));
      OdDbEntity ret = null;

      if (tr != null)
      {
        tr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), cPtr, true) as IDisposable);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), cPtr, false) as Teigha.TD.OdDbEntity;
      }
      else
      {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), cPtr, true) as Teigha.TD.OdDbEntity;
      }

      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
      int ret = TD_DbPINVOKE.OdDbBody_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    /// <summary>
    /// type crosses as its int value and gsMark as a raw IntPtr. The point, matrix and both arrays
    /// are passed by handle for the native call to use.
    /// </summary>
    public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, IntPtr gsMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGeMatrix3d viewXform, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
      int ret = TD_DbPINVOKE.OdDbBody_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGeMatrix3d.getCPtr(viewXform), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public virtual uint numChanges() {
      uint ret = TD_DbPINVOKE.OdDbBody_numChanges(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike desc and isA, the returned id wrapper is built with true, so the caller's wrapper is
    /// made owner and should be disposed.
    /// </summary>
    public virtual Teigha.Core.OdDbSubentId internalSubentId(IntPtr ent) {
      Teigha.Core.OdDbSubentId ret = new Teigha.Core.OdDbSubentId(TD_DbPINVOKE.OdDbBody_internalSubentId(swigCPtr, ent), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// This is the reverse of internalSubentId: it maps an id back to a raw IntPtr with no wrapper
    /// or ownership attached.
    /// </summary>
    public virtual IntPtr internalSubentPtr(Teigha.Core.OdDbSubentId id) {
      IntPtr ret = TD_DbPINVOKE.OdDbBody_internalSubentPtr(swigCPtr, Teigha.Core.OdDbSubentId.getCPtr(id));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
      uint ret = TD_DbPINVOKE.OdDbBody_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// extents is passed by handle for the native call. Its contents are valid only if the returned
    /// OdResult shows success.
    /// </summary>
    public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
      int ret = TD_DbPINVOKE.OdDbBody_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void subClose() {
      TD_DbPINVOKE.OdDbBody_subClose(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// The static helpers need no body instance. setSubentPath passes a brep entity and a path, and
    /// generateMesh passes an entity, a filter and a mesh, each by handle.
    /// </summary>
    public static Teigha.Core.OdResult setSubentPath(Teigha.Core.OdBrEntity ent, OdDbFullSubentPath subpath) {
      int ret = TD_DbPINVOKE.OdDbBody_setSubentPath(Teigha.Core.OdBrEntity.getCPtr(ent), OdDbFullSubentPath.getCPtr(subpath));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public static Teigha.Core.OdResult generateMesh(OdDbEntity pEnt, Teigha.Core.OdBrMesh2dFilter filter, Teigha.Core.OdBrMesh2d mesh2d) {
      int ret = TD_DbPINVOKE.OdDbBody_generateMesh(OdDbEntity.getCPtr(pEnt), Teigha.Core.OdBrMesh2dFilter.getCPtr(filter), Teigha.Core.OdBrMesh2d.getCPtr(mesh2d));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (Teigha.Core.OdResult)ret;
    }

    public override void copyFrom(Teigha.Core.OdRxObject pSource) {
      TD_DbPINVOKE.OdDbBody_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Works from a raw pointer instead of swigCPtr, so it needs no OdDbBody instance; new hides
    /// the base method of the same name.
    /// </summary>
    protected new static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbBody_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Each vb_ member forwards to the method of the same name without the prefix. vb_body calls
    /// the virtual body, so a subclass override of body is what it returns.
    /// </summary>
    public virtual  IntPtr vb_body() { return body(); }
    public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }
    public Visibility vb_visibility() { return visibility(); }
    public string vb_material() { return material(); }
    public virtual CollisionType vb_collisionType() { return collisionType(); }
    public string vb_linetype() { return linetype(); }
    public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }
    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
  }
}
