/*
 * Wraps a native polyface mesh entity for managed code. Each instance holds a HandleRef to the
 * native object, and most members pass it to TD_DbPINVOKE, then rethrow any exception the native
 * side left pending. Some methods return newly wrapped objects: cast, createObject, openVertex,
 * openSequenceEnd and vertexIterator. These check the current MemoryTransaction. When one exists,
 * an owning wrapper is registered with it and a non-owning wrapper over the same pointer is
 * returned; otherwise the caller receives the owning wrapper. Dispose deletes the native object
 * only when this wrapper owns it, and the vb_ members only forward to other members.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbPolyFaceMesh : OdDbEntity {
  /// <summary>
  /// Native pointer for this class's level of the hierarchy; Dispose resets it to zero, and getCPtr
  /// hands it to native calls.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class receives the pointer after OdDbPolyFaceMesh_SWIGUpcast, while this class keeps
  /// the unconverted cPtr. The cMemoryOwn flag decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPolyFaceMesh(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPolyFaceMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
  /// managed side throwing on obj.swigCPtr.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPolyFaceMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the instance, so concurrent Dispose calls cannot both see a non-zero
  /// handle and delete twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            // The ownership flag is cleared before the native delete, so a repeated call finds
            // nothing left to release.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbPolyFaceMesh(swigCPtr);
          }
          // The handle is zeroed even when this wrapper never owned the object, so later calls on
          // it pass a null pointer.
          swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
        }
        // Called on every Dispose, including when the handle was already zero, so the base class
        // runs its own cleanup each time.
        base.Dispose(disposing);
      }
  }

  /// <summary>
  /// With a transaction active, two wrappers are built over the same cPtr. The one added to the
  /// transaction owns it (true), and the returned one does not (false), so disposing the returned
  /// wrapper never deletes the native object. Without a transaction, the returned wrapper is the
  /// owner.
  /// </summary>
  public static OdDbPolyFaceMesh cast(Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mgdTransaction = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbPolyFaceMesh_cast(global::Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPolyFaceMesh ret = null;
    if (mgdTransaction != null) {
        mgdTransaction.AddObject((OdDbPolyFaceMesh)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMesh), cPtr, true));
        ret = (OdDbPolyFaceMesh)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMesh), cPtr, false);
    }
    else {
        ret = (OdDbPolyFaceMesh)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMesh), cPtr, true);
    }
    // The check comes after wrapping, so a native failure reaches the caller as an exception
    // instead of as the returned value.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor for this type, wrapped without ownership, so disposing the result
  /// leaves the native descriptor alive.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPolyFaceMesh_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this asks the native instance for its runtime class, so a derived native object
  /// reports its own class; the result is wrapped without ownership.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPolyFaceMesh_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol extension registered for protocolClass on this object; the result is
  /// wrapped as a plain OdRxObject without ownership, and callers cast it as needed.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (global::Teigha.Core.OdRxObject)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPolyFaceMesh_queryX(swigCPtr, global::Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared new, so it hides the base static createObject instead of overriding it; it follows
  /// the same transaction-dependent ownership pattern as cast.
  /// </summary>
  public static new OdDbPolyFaceMesh createObject() {
    global::Teigha.Core.MemoryTransaction mgdTransaction = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbPolyFaceMesh_createObject();
    OdDbPolyFaceMesh ret = null;
    if (mgdTransaction != null) {
        mgdTransaction.AddObject((OdDbPolyFaceMesh)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMesh), cPtr, true));
        ret = (OdDbPolyFaceMesh)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMesh), cPtr, false);
    }
    else {
        ret = (OdDbPolyFaceMesh)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMesh), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes back as a 16-bit short, so callers work within that range.
  /// </summary>
  public short numVertices() {
    short ret = TD_DbPINVOKE.OdDbPolyFaceMesh_numVertices(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also a 16-bit short, read directly from the native mesh.
  /// </summary>
  public short numFaces() {
    short ret = TD_DbPINVOKE.OdDbPolyFaceMesh_numFaces(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned OdDbObjectId wrapper owns its native id (true), so disposing it releases that
  /// copy without touching the vertex.
  /// </summary>
  public OdDbObjectId appendVertex(OdDbPolyFaceMeshVertex pVertex) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPolyFaceMesh_appendVertex(swigCPtr, OdDbPolyFaceMeshVertex.getCPtr(pVertex)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same shape as appendVertex; the returned id wrapper owns its native id.
  /// </summary>
  public OdDbObjectId appendFaceRecord(OdDbFaceRecord pFaceRecord) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPolyFaceMesh_appendFaceRecord(swigCPtr, OdDbFaceRecord.getCPtr(pFaceRecord)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// OpenMode is passed as its int value. The openErasedOne flag reaches the native call unchanged,
  /// and the result follows the transaction ownership pattern.
  /// </summary>
  public OdDbPolyFaceMeshVertex openVertex(OdDbObjectId subObjId, OpenMode mode, bool openErasedOne) {
    global::Teigha.Core.MemoryTransaction mgdTransaction = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbPolyFaceMesh_openVertex__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(subObjId), (int)mode, openErasedOne);
    OdDbPolyFaceMeshVertex ret = null;
    if (mgdTransaction != null) {
        mgdTransaction.AddObject((OdDbPolyFaceMeshVertex)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, true));
        ret = (OdDbPolyFaceMeshVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, false);
    }
    else {
        ret = (OdDbPolyFaceMeshVertex)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry point instead of passing a default for openErasedOne, so that
  /// default is decided on the native side.
  /// </summary>
  public OdDbPolyFaceMeshVertex openVertex(OdDbObjectId subObjId, OpenMode mode) {
    global::Teigha.Core.MemoryTransaction mgdTransaction = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbPolyFaceMesh_openVertex__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(subObjId), (int)mode);
    OdDbPolyFaceMeshVertex ret = null;
    if (mgdTransaction != null) {
        mgdTransaction.AddObject((OdDbPolyFaceMeshVertex)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, true));
        ret = (OdDbPolyFaceMeshVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, false);
    }
    else {
        ret = (OdDbPolyFaceMeshVertex)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyFaceMeshVertex), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the sequence-end object in the given mode, wrapped with the same transaction-dependent
  /// ownership as openVertex.
  /// </summary>
  public OdDbSequenceEnd openSequenceEnd(OpenMode mode) {
    global::Teigha.Core.MemoryTransaction mgdTransaction = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbPolyFaceMesh_openSequenceEnd(swigCPtr, (int)mode);
    OdDbSequenceEnd ret = null;
    if (mgdTransaction != null) {
        mgdTransaction.AddObject((OdDbSequenceEnd)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), cPtr, true));
        ret = (OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), cPtr, false);
    }
    else {
        ret = (OdDbSequenceEnd)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clears the mesh through a single native call; nothing is cached on the managed side, so
  /// nothing here needs resetting.
  /// </summary>
  public void clear() {
    TD_DbPINVOKE.OdDbPolyFaceMesh_clear(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With a transaction active, the iterator's owning wrapper is held by the transaction, and the
  /// returned iterator does not free the native iterator when disposed.
  /// </summary>
  public OdDbObjectIterator vertexIterator() {
    global::Teigha.Core.MemoryTransaction mgdTransaction = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbPolyFaceMesh_vertexIterator(swigCPtr);
    OdDbObjectIterator ret = null;
    if (mgdTransaction != null) {
        mgdTransaction.AddObject((OdDbObjectIterator)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), cPtr, true));
        ret = (OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), cPtr, false);
    }
    else {
        ret = (OdDbObjectIterator)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The draw context is passed by pointer; the bool result comes straight from the native call.
  /// </summary>
  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbPolyFaceMesh_subWorldDraw(swigCPtr, global::Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int result is cast to OdResult; failures can surface either as that status or as a
  /// pending exception.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so native errors reach the caller only through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPolyFaceMesh_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads DXF fields and returns the native status cast to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes DXF fields; as with dwgOutFields, only the pending-exception check reports failure.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPolyFaceMesh_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the whole DXF write to the native object, separate from dxfOutFields.
  /// </summary>
  public override void dxfOut(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPolyFaceMesh_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the object from DXF and returns the native status.
  /// </summary>
  public override Teigha.Core.OdResult dxfIn(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pClsid is a raw pointer passed through unchanged, so the caller supplies memory the native
  /// side writes into.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(global::System.IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reads the R12 form of the DXF fields and returns the native status cast to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the R12 DXF fields; errors surface only as pending exceptions.
  /// </summary>
  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPolyFaceMesh_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards the close notification to the native object.
  /// </summary>
  public override void subClose() {
    TD_DbPINVOKE.OdDbPolyFaceMesh_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The answer is computed entirely on the native side from the current mesh.
  /// </summary>
  public override bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDbPolyFaceMesh_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call fills the supplied plane object and writes planarity directly into the out
  /// parameter.
  /// </summary>
  public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Planarity planarity) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Declared virtual, not override, so it opens a new virtual slot at this class; the matrix is
  /// passed by pointer.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native call writes into the supplied extents object; the returned status tells whether
  /// they are valid.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGeomExtents(Teigha.Core.OdGeExtents3d extents) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_subGetGeomExtents(swigCPtr, Teigha.Core.OdGeExtents3d.getCPtr(extents));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's entitySet array with the exploded pieces; like subTransformBy, this is a
  /// new virtual slot.
  /// </summary>
  public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Also fills entitySet, but overrides the base member instead of declaring a new one.
  /// </summary>
  public override Teigha.Core.OdResult explodeGeometry(Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_explodeGeometry(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// SubentType is passed as an int and gsMark as a raw pointer value. The point and matrix
  /// arguments are forwarded unchanged, and the results are written into subentPaths and
  /// pEntAndInsertStack.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, global::System.IntPtr gsMark, Teigha.Core.OdGePoint3d arg2, Teigha.Core.OdGeMatrix3d arg3, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(arg2), Teigha.Core.OdGeMatrix3d.getCPtr(arg3), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the markers for subPath into the caller's gsMarkers array.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolyFaceMesh_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and fed a raw pointer instead of this instance, so it can name the native class before
  /// any wrapper of that type exists.
  /// </summary>
  protected static string getRealClassName(global::System.IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPolyFaceMesh_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to vertexIterator, so the same transaction ownership rules apply to the result.
  /// </summary>
  public OdDbObjectIterator vb_vertexIterator() {
    return vertexIterator();
  }

  /// <summary>
  /// Forwards to the inherited gripStatus.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }

  public string vb_material() {
    return material();
  }

  /// <summary>
  /// Virtual, unlike most vb_ forwarders, so a subclass can change what it returns.
  /// </summary>
  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  /// <summary>
  /// Also virtual; returns the inherited drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
