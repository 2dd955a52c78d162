/*
 * Wraps a native polygon mesh entity in a managed class: each method passes its arguments and the
 * native pointer held in swigCPtr to a matching TD_DbPINVOKE function, then checks the
 * pending-exception slot and rethrows any error raised on the native side before it returns.
 * Methods that hand back a new native object (cast, createObject, openVertex, openSequenceEnd,
 * vertexIterator) first look up the current memory transaction and decide from it which wrapper
 * owns the native object. Dispose deletes the native mesh only while this wrapper owns it, then
 * clears the pointer. The vb_ methods forward to other members, some casting the result.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbPolygonMesh : OdDbEntity {
  /// <summary>
  /// Native pointer typed as this class. The base class keeps its own upcast copy. HandleRef keeps
  /// this wrapper reachable until each native call that receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base constructor gets the pointer converted by OdDbPolygonMesh_SWIGUpcast, so base-class
  /// calls see it typed as their own class. cMemoryOwn decides whether Dispose may delete the
  /// native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbPolygonMesh(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPolygonMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a zero
  /// pointer instead of throwing here.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPolygonMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serializes concurrent Dispose calls on the same wrapper.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is cleared before the delete. A second Dispose therefore finds it false and
        // never deletes the native mesh twice. A non-owning wrapper skips the delete entirely and
        // only drops its pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPolygonMesh(swigCPtr);
        }
        // The pointer is reset whether or not this wrapper owned the object, so any later native
        // call on this wrapper passes a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, including an already-cleared pointer, so the base wrapper also
      // releases its own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to this class and wraps the pointer it returns.
  /// </summary>
  public static OdDbPolygonMesh cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppObjPtr = TD_DbPINVOKE.OdDbPolygonMesh_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbPolygonMesh retObj;
    // Inside a transaction, two wrappers share one native pointer. The owning one (true) goes to
    // the transaction. The caller gets one with ownership false, so disposing the returned object
    // never deletes the native mesh. Outside a transaction, the caller's wrapper is the owner.
    if(txn != null)
    {
      txn.AddObject((OdDbPolygonMesh)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMesh), retCppObjPtr, true));
      retObj = (OdDbPolygonMesh)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMesh), retCppObjPtr, false);
    }
    else
      retObj = (OdDbPolygonMesh)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMesh), retCppObjPtr, true);
    // This check runs after the wrapping, so when a native error is pending, the wrappers are
    // already made (and, under a transaction, registered) before the exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Returns the static class descriptor for this type, wrapped with ownership false so disposing
  /// it never deletes the native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPolygonMesh_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like desc, but asks the native instance for its own runtime class, which can be a derived
  /// class.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbPolygonMesh_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up the protocol extension object registered for protocolClass on this instance. The
  /// result is wrapped as a plain OdRxObject without ownership, so callers cast it themselves.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbPolygonMesh_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native mesh and follows the same ownership split as cast: with an open
  /// transaction the returned wrapper does not own the object, otherwise it does.
  /// </summary>
  public static OdDbPolygonMesh createObject() {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppObjPtr = TD_DbPINVOKE.OdDbPolygonMesh_createObject();
    OdDbPolygonMesh retObj;
    if(txn != null)
    {
      txn.AddObject((OdDbPolygonMesh)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMesh), retCppObjPtr, true));
      retObj = (OdDbPolygonMesh)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMesh), retCppObjPtr, false);
    }
    else
      retObj = (OdDbPolygonMesh)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMesh), retCppObjPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// The native int is cast straight to PolyMeshType, so a value outside the enum's members still
  /// comes back as that number.
  /// </summary>
  public PolyMeshType polyMeshType() {
    PolyMeshType ret = (PolyMeshType)TD_DbPINVOKE.OdDbPolygonMesh_polyMeshType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum travels as its int value. setPolyMeshType and convertToPolyMeshType call separate
  /// native entry points with the same argument.
  /// </summary>
  public void setPolyMeshType(PolyMeshType polyMeshType) {
    TD_DbPINVOKE.OdDbPolygonMesh_setPolyMeshType(swigCPtr, (int)polyMeshType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void convertToPolyMeshType(PolyMeshType polyMeshType) {
    TD_DbPINVOKE.OdDbPolygonMesh_convertToPolyMeshType(swigCPtr, (int)polyMeshType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Vertex counts along the M and N directions travel as 16-bit shorts, so sizes above 32767
  /// cannot be passed through these methods.
  /// </summary>
  public short mSize() {
    short ret = TD_DbPINVOKE.OdDbPolygonMesh_mSize(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMSize(short mSize) {
    TD_DbPINVOKE.OdDbPolygonMesh_setMSize(swigCPtr, mSize);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public short nSize() {
    short ret = TD_DbPINVOKE.OdDbPolygonMesh_nSize(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNSize(short nSize) {
    TD_DbPINVOKE.OdDbPolygonMesh_setNSize(swigCPtr, nSize);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Closed state in M is read and changed through three separate native calls: isMClosed reads it,
  /// makeMClosed and makeMOpen set it.
  /// </summary>
  public bool isMClosed() {
    bool ret = TD_DbPINVOKE.OdDbPolygonMesh_isMClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void makeMClosed() {
    TD_DbPINVOKE.OdDbPolygonMesh_makeMClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void makeMOpen() {
    TD_DbPINVOKE.OdDbPolygonMesh_makeMOpen(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern as the M direction, for N.
  /// </summary>
  public bool isNClosed() {
    bool ret = TD_DbPINVOKE.OdDbPolygonMesh_isNClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void makeNClosed() {
    TD_DbPINVOKE.OdDbPolygonMesh_makeNClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void makeNOpen() {
    TD_DbPINVOKE.OdDbPolygonMesh_makeNOpen(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Surface densities are shorts, like the sizes, and are passed unchanged in both directions.
  /// </summary>
  public short mSurfaceDensity() {
    short ret = TD_DbPINVOKE.OdDbPolygonMesh_mSurfaceDensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMSurfaceDensity(short mSurfaceDensity) {
    TD_DbPINVOKE.OdDbPolygonMesh_setMSurfaceDensity(swigCPtr, mSurfaceDensity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public short nSurfaceDensity() {
    short ret = TD_DbPINVOKE.OdDbPolygonMesh_nSurfaceDensity(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNSurfaceDensity(short nSurfaceDensity) {
    TD_DbPINVOKE.OdDbPolygonMesh_setNSurfaceDensity(swigCPtr, nSurfaceDensity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes no arguments; all work happens on the native mesh.
  /// </summary>
  public void straighten() {
    TD_DbPINVOKE.OdDbPolygonMesh_straighten(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload and the three-argument overload below call different native entries
  /// (SWIG_0 and SWIG_1).
  /// </summary>
  public void surfaceFit() {
    TD_DbPINVOKE.OdDbPolygonMesh_surfaceFit__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// surfType is sent as its int value; surfU and surfV pass through as shorts.
  /// </summary>
  public void surfaceFit(PolyMeshType surfType, short surfU, short surfV) {
    TD_DbPINVOKE.OdDbPolygonMesh_surfaceFit__SWIG_1(swigCPtr, (int)surfType, surfU, surfV);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned id wraps a native id with ownership true, so the caller's OdDbObjectId frees that
  /// native copy when disposed. vType is sent as its int value.
  /// </summary>
  public OdDbObjectId appendVertex(OdDbPolygonMeshVertex pVertex, Vertex3dType vType) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPolygonMesh_appendVertex__SWIG_0(swigCPtr, OdDbPolygonMeshVertex.getCPtr(pVertex), (int)vType), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above but without a vertex type, through a separate native entry.
  /// </summary>
  public OdDbObjectId appendVertex(OdDbPolygonMeshVertex pVertex) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbPolygonMesh_appendVertex__SWIG_1(swigCPtr, OdDbPolygonMeshVertex.getCPtr(pVertex)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// openErasedOne is passed straight through. The transaction handling matches createObject: under
  /// a transaction the returned vertex does not own its native object.
  /// </summary>
  public OdDbPolygonMeshVertex openVertex(OdDbObjectId vertId, OpenMode mode, bool openErasedOne) {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppObjPtr = TD_DbPINVOKE.OdDbPolygonMesh_openVertex__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(vertId), (int)mode, openErasedOne);
    OdDbPolygonMeshVertex retObj;
    if(txn != null)
    {
      txn.AddObject((OdDbPolygonMeshVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), retCppObjPtr, true));
      retObj = (OdDbPolygonMeshVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), retCppObjPtr, false);
    }
    else
      retObj = (OdDbPolygonMeshVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), retCppObjPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Same as the overload above without openErasedOne, through a separate native entry.
  /// </summary>
  public OdDbPolygonMeshVertex openVertex(OdDbObjectId vertId, OpenMode mode) {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppObjPtr = TD_DbPINVOKE.OdDbPolygonMesh_openVertex__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(vertId), (int)mode);
    OdDbPolygonMeshVertex retObj;
    if(txn != null)
    {
      txn.AddObject((OdDbPolygonMeshVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), retCppObjPtr, true));
      retObj = (OdDbPolygonMeshVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), retCppObjPtr, false);
    }
    else
      retObj = (OdDbPolygonMeshVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolygonMeshVertex), retCppObjPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Opens the end-of-sequence object in the given mode, with the same transaction-based ownership
  /// split as openVertex.
  /// </summary>
  public OdDbSequenceEnd openSequenceEnd(OpenMode mode) {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppObjPtr = TD_DbPINVOKE.OdDbPolygonMesh_openSequenceEnd(swigCPtr, (int)mode);
    OdDbSequenceEnd retObj;
    if(txn != null)
    {
      txn.AddObject((OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), retCppObjPtr, true));
      retObj = (OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), retCppObjPtr, false);
    }
    else
      retObj = (OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSequenceEnd), retCppObjPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Returns a vertex iterator; under a transaction the caller's iterator does not own the native
  /// iterator.
  /// </summary>
  public OdDbObjectIterator vertexIterator() {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppObjPtr = TD_DbPINVOKE.OdDbPolygonMesh_vertexIterator(swigCPtr);
    OdDbObjectIterator retObj;
    if(txn != null)
    {
      txn.AddObject((OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), retCppObjPtr, true));
      retObj = (OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), retCppObjPtr, false);
    }
    else
      retObj = (OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIterator), retCppObjPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retObj;
  }

  /// <summary>
  /// Reading methods return the native status cast to OdResult, while the void writing methods
  /// report problems only through the pending-exception check.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPolygonMesh_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPolygonMesh_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dxfOut and dxfIn are separate native entries from the Fields variants above.
  /// </summary>
  public override void dxfOut(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPolygonMesh_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfIn(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The R12 variants have their own native entries and use the same filer handle.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPolygonMesh_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native bool unchanged.
  /// </summary>
  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbPolygonMesh_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDbPolygonMesh_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is a raw pointer passed through without conversion; the native side writes through it.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDbPolygonMesh_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// planarity is filled directly by the native call through the out parameter. The plane goes by
  /// handle, so the native side works on the caller's OdGePlane object.
  /// </summary>
  public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Planarity planarity) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The matrix is passed by handle, and the status comes back as OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// entitySet is passed by handle, so the native call works on the caller's array object rather
  /// than a copy. explodeGeometry below does the same through its own entry.
  /// </summary>
  public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult explodeGeometry(Teigha.Core.OdRxObjectPtrArray entitySet) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_explodeGeometry(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// type is sent as its int value and gsMark as a raw IntPtr. The point, matrix and both arrays go
  /// by handle, so the native side fills the caller's subentPaths object.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, IntPtr gsMark, Teigha.Core.OdGePoint3d arg2, Teigha.Core.OdGeMatrix3d arg3, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(arg2), Teigha.Core.OdGeMatrix3d.getCPtr(arg3), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// gsMarkers is passed by handle, so results land in the caller's array object.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbPolygonMesh_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: it takes any raw native pointer rather than this instance's, and asks the native side
  /// for that object's class name.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPolygonMesh_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members forward to existing methods so they can be reached under these names.
  /// </summary>
  public OdDbObjectIterator vb_vertexIterator() {
    return vertexIterator();
  }

  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  /// <summary>
  /// visibility() is cast to Teigha.TD.Visibility, as collisionType() is cast below.
  /// </summary>
  public Teigha.TD.Visibility vb_visibility() {
    return (Teigha.TD.Visibility)visibility();
  }

  public string vb_material() {
    return material();
  }

  /// <summary>
  /// Virtual, unlike most vb_ forwards, so a subclass can replace it; vb_drawableType below is
  /// virtual too.
  /// </summary>
  public virtual Teigha.TD.CollisionType vb_collisionType() {
    return (Teigha.TD.CollisionType)collisionType();
  }

  public string vb_linetype() {
    return linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }

  public PolyMeshType vb_polyMeshType() {
    return polyMeshType();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
