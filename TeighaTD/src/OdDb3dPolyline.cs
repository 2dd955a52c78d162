/*
 * Exposes a native 3D polyline object to managed code. Most instance methods pass swigCPtr to a
 * matching TD_DbPINVOKE entry point, then check SWIGPendingException and rethrow any error the
 * native call recorded, so a native failure surfaces as a managed exception right after the call.
 * Native objects that come back are wrapped through Helpers.odrxCreateObjectInternalUniversal.
 * When MemoryManager has a current MemoryTransaction, an owning wrapper is handed to it and the
 * caller gets a non-owning one. The ownership flag set at construction decides whether Dispose
 * deletes the native object. The vb_ members at the end forward to the same calls under other
 * names.
 */
namespace Teigha.TD {
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

/// <summary>
/// Managed wrapper for class OdDb3dPolyline
/// This class is derived from OdDbCurve class
/// </summary>
public class OdDb3dPolyline : OdDbCurve {
  /// <summary>
  /// Raw pointer to the native object as this type. The base classes hold the upcast pointer passed
  /// by the constructor, and Dispose resets this field to IntPtr.Zero after releasing the object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. The base constructor receives the pointer converted by
  /// OdDb3dPolyline_SWIGUpcast, while this class keeps the unconverted one. cMemoryOwn tells
  /// Dispose whether this wrapper deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDb3dPolyline(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDb3dPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the handle passed to native calls. A null wrapper maps to a HandleRef over
  /// IntPtr.Zero, so an argument such as appendVertex(null) reaches the native side as a null
  /// pointer instead of throwing NullReferenceException here.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDb3dPolyline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  private System.Object locker = new System.Object();

  /// <summary>
  /// Releases the native object at most once, under a lock on this instance. For an owning wrapper
  /// disposed twice, the first call sees a nonzero handle and ownership, clears the flag, deletes
  /// the object and zeroes the handle. The second call sees a zero handle and goes straight to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn)
        {
          // Ownership is cleared before the delete call, so no later path through this method can
          // issue a second delete for the same pointer.
          swigCMemOwn = false;
  TD_DbPINVOKE.delete_OdDb3dPolyline(swigCPtr);
  }
        // The handle is zeroed whether or not this wrapper owned the object, so later calls
        // through this wrapper pass a null pointer rather than one that may no longer be valid.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the base classes can
      // release their own state.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Converts any OdRxObject to this type on the native side and wraps the returned pointer. The
  /// current transaction is fetched before the native call, and the wrapping follows the same
  /// ownership rule as createObject.
  /// </summary>
  public static new Teigha.TD.OdDb3dPolyline cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDb3dPolyline_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    Teigha.TD.OdDb3dPolyline obj = null;
    // With an active transaction, the one native pointer gets two wrappers. The wrapper created
    // with ownership true is given to the transaction as an IDisposable. The returned wrapper is
    // created with ownership false, so disposing it never deletes the native object.
    if (mt != null) {
      mt.AddObject((IDisposable)(Teigha.TD.OdDb3dPolyline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolyline), ret, true));
      obj = (Teigha.TD.OdDb3dPolyline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolyline), ret, false);
    }
    else {
      // Without a transaction, the returned wrapper is the only one and owns the native object, so
      // disposing it deletes that object.
      obj = (Teigha.TD.OdDb3dPolyline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolyline), ret, true);
    }
    // The pending-exception check runs after wrapping, so in the transaction case the owning
    // wrapper has already been added when the exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// Returns the class descriptor wrapped with ownership false, so disposing the result never
  /// deletes the native descriptor. No transaction is consulted here.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDb3dPolyline_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as desc, but the descriptor is asked of this instance through
  /// swigCPtr.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDb3dPolyline_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the protocol-extension object for protocolClass as a non-owning OdRxObject wrapper. A
  /// null protocolClass is sent as a zero pointer by getCPtr.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDb3dPolyline_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native 3D polyline. With a transaction, an owning wrapper goes to it and the
  /// caller receives a non-owning one. Otherwise the caller's wrapper owns the new object.
  /// </summary>
  public static OdDb3dPolyline createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDb3dPolyline_createObject();
    Teigha.TD.OdDb3dPolyline obj = null;
    if (mt != null) {
      mt.AddObject((IDisposable)(Teigha.TD.OdDb3dPolyline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolyline), ret, true));
      obj = (OdDb3dPolyline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolyline), ret, false);
    }
    else {
      obj = (Teigha.TD.OdDb3dPolyline)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolyline), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// Sets only the closed state on the native object, and isClosed reads it back. makeOpen below
  /// sets the opposite state through its own entry point.
  /// </summary>
  public void makeClosed() {
    TD_DbPINVOKE.OdDb3dPolyline_makeClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void makeOpen() {
    TD_DbPINVOKE.OdDb3dPolyline_makeOpen(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast straight to Poly3dType with no range check. A value outside the enum's
  /// members yields an unnamed enum value rather than an exception.
  /// </summary>
  public Poly3dType polyType() {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_polyType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Poly3dType)ret;
  }

  /// <summary>
  /// Sends the enum as its underlying int and returns nothing. convertToPolyType, further down, is
  /// a separate native entry point that reports an OdResult.
  /// </summary>
  public void setPolyType(Poly3dType polyType) {
    TD_DbPINVOKE.OdDb3dPolyline_setPolyType(swigCPtr, (int)polyType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void straighten() {
    TD_DbPINVOKE.OdDb3dPolyline_straighten(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the new vertex's id wrapped with ownership true, so the OdDbObjectId wrapper deletes
  /// its native copy of the id on Dispose, independent of any transaction.
  /// </summary>
  public OdDbObjectId appendVertex(OdDb3dPolylineVertex pVertex) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDb3dPolyline_appendVertex(swigCPtr, OdDb3dPolylineVertex.getCPtr(pVertex)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marks the insertion point by the id of an existing vertex. The next overload marks it by a
  /// vertex object instead. Both return the inserted vertex's id as an owning OdDbObjectId.
  /// </summary>
  public OdDbObjectId insertVertexAt(OdDbObjectId indexVertId, OdDb3dPolylineVertex pVertex) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDb3dPolyline_insertVertexAt__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(indexVertId), OdDb3dPolylineVertex.getCPtr(pVertex)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId insertVertexAt(OdDb3dPolylineVertex pIndexVert, OdDb3dPolylineVertex pVertex) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDb3dPolyline_insertVertexAt__SWIG_1(swigCPtr, OdDb3dPolylineVertex.getCPtr(pIndexVert), OdDb3dPolylineVertex.getCPtr(pVertex)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// openErasedOne is forwarded unchanged and mode is sent as its int value. The two-argument
  /// overload below calls a different native entry point, so the handling of erased vertices there
  /// is decided on the native side.
  /// </summary>
  public OdDb3dPolylineVertex openVertex(OdDbObjectId vertId, OpenMode mode, bool openErasedOne) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDb3dPolyline_openVertex__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(vertId), (int)mode, openErasedOne);
    Teigha.TD.OdDb3dPolylineVertex obj = null;
    if (mt != null) {
      mt.AddObject((IDisposable)(Teigha.TD.OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolylineVertex), ret, true));
      obj = (Teigha.TD.OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolylineVertex), ret, false);
    }
    else {
      obj = (Teigha.TD.OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolylineVertex), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  public OdDb3dPolylineVertex openVertex(OdDbObjectId vertId, OpenMode mode) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDb3dPolyline_openVertex__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(vertId), (int)mode);
    Teigha.TD.OdDb3dPolylineVertex obj = null;
    if (mt != null) {
      mt.AddObject((IDisposable)(Teigha.TD.OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolylineVertex), ret, true));
      obj = (Teigha.TD.OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolylineVertex), ret, false);
    }
    else {
      obj = (Teigha.TD.OdDb3dPolylineVertex)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDb3dPolylineVertex), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// Opens the object that ends the vertex sequence in the given mode, wrapped under the same
  /// transaction rule as openVertex.
  /// </summary>
  public OdDbSequenceEnd openSequenceEnd(OpenMode mode) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDb3dPolyline_openSequenceEnd(swigCPtr, (int)mode);
    Teigha.TD.OdDbSequenceEnd obj = null;
    if (mt != null) {
      mt.AddObject((IDisposable)(Teigha.TD.OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSequenceEnd), ret, true));
      obj = (Teigha.TD.OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSequenceEnd), ret, false);
    }
    else {
      obj = (Teigha.TD.OdDbSequenceEnd)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbSequenceEnd), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// Returns an iterator over the vertices, wrapped under the transaction rule. vb_vertexIterator
  /// returns exactly this result.
  /// </summary>
  public OdDbObjectIterator vertexIterator() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDb3dPolyline_vertexIterator(swigCPtr);
    Teigha.TD.OdDbObjectIterator obj = null;
    if (mt != null) {
      mt.AddObject((IDisposable)(Teigha.TD.OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObjectIterator), ret, true));
      obj = (Teigha.TD.OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObjectIterator), ret, false);
    }
    else {
      obj = (Teigha.TD.OdDbObjectIterator)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbObjectIterator), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// dxfOut writes the whole object through the filer. The *Fields pairs below read or write this
  /// class's fields, and the _R12 pair uses the separate R12 DXF entry points. Where OdResult is
  /// returned, the native int status is cast to that enum.
  /// </summary>
  public override void dxfOut(Teigha.TD.OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDb3dPolyline_dxfOut(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfIn(Teigha.TD.OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult dwgInFields(Teigha.TD.OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(Teigha.TD.OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDb3dPolyline_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(Teigha.TD.OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(Teigha.TD.OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDb3dPolyline_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields_R12(Teigha.TD.OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(Teigha.TD.OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDb3dPolyline_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is a raw pointer supplied by the caller and is handed over unchanged for the native
  /// call to use.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDb3dPolyline_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// entitySet is passed by handle, so the native call works on the caller's own array. This method
  /// is declared virtual here, while explodeGeometry below is an override.
  /// </summary>
  public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult explodeGeometry(Teigha.Core.OdRxObjectPtrArray entitySet) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_explodeGeometry(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// xfm is passed by handle. The returned status is the only result; the transformed geometry
  /// stays in the native object.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDb3dPolyline_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDb3dPolyline_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// One native call fills both outputs. plane is written in place through its handle, and
  /// planarity is marshalled back as an out value.
  /// </summary>
  public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane plane, out Planarity planarity) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override bool isClosed() {
    bool ret = TD_DbPINVOKE.OdDb3dPolyline_isClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPeriodic() {
    bool ret = TD_DbPINVOKE.OdDb3dPolyline_isPeriodic(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The start and end parameters come back through out values, with the status as the return
  /// value. The point and vector queries below instead write into OdGePoint3d or OdGeVector3d
  /// objects the caller creates beforehand.
  /// </summary>
  public override Teigha.Core.OdResult getStartParam(out double startParam) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getStartParam(swigCPtr, out startParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult getEndParam(out double endParam) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getEndParam(swigCPtr, out endParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult getStartPoint(Teigha.Core.OdGePoint3d startPoint) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getStartPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(startPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult getEndPoint(Teigha.Core.OdGePoint3d endPoint) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getEndPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(endPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// pointOnCurve receives the point at param in place. getParamAtPoint below performs the inverse
  /// lookup and returns the parameter through out.
  /// </summary>
  public override Teigha.Core.OdResult getPointAtParam(double param, Teigha.Core.OdGePoint3d pointOnCurve) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getPointAtParam(swigCPtr, param, Teigha.Core.OdGePoint3d.getCPtr(pointOnCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult getParamAtPoint(Teigha.Core.OdGePoint3d pointOnCurve, out double param) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getParamAtPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(pointOnCurve), out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// This is paired with getParamAtDist below. Both send one double and receive the converted value
  /// through out, alongside an OdResult status.
  /// </summary>
  public override Teigha.Core.OdResult getDistAtParam(double param, out double dist) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getDistAtParam(swigCPtr, param, out dist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult getParamAtDist(double dist, out double param) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getParamAtDist(swigCPtr, dist, out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The first and second derivatives at param are written into the caller's OdGeVector3d through
  /// its handle.
  /// </summary>
  public override Teigha.Core.OdResult getFirstDeriv(double param, Teigha.Core.OdGeVector3d firstDeriv) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getFirstDeriv(swigCPtr, param, Teigha.Core.OdGeVector3d.getCPtr(firstDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult getSecondDeriv(double param, Teigha.Core.OdGeVector3d secondDeriv) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getSecondDeriv(swigCPtr, param, Teigha.Core.OdGeVector3d.getCPtr(secondDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The area comes back through out, and the status is returned as OdResult.
  /// </summary>
  public override Teigha.Core.OdResult getArea(out double area) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getArea(swigCPtr, out area);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Unlike setPolyType, this reports success or failure as an OdResult. The target type is sent as
  /// its int value.
  /// </summary>
  public Teigha.Core.OdResult convertToPolyType(Poly3dType newVal) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_convertToPolyType(swigCPtr, (int)newVal);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// The no-argument overload uses its own native entry point, so its spline type and segment count
  /// are chosen on the native side. The next overload passes both explicitly, with splineSegs as a
  /// 16-bit short.
  /// </summary>
  public Teigha.Core.OdResult splineFit() {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_splineFit__SWIG_0(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public Teigha.Core.OdResult splineFit(Poly3dType splineType, short splineSegs) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_splineFit__SWIG_1(swigCPtr, (int)splineType, splineSegs);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// gsMark is an IntPtr-sized marker passed through unchanged, and type is sent as its int value.
  /// Results are written by handle into subentPaths and pEntAndInsertStack.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, IntPtr gsMark, Teigha.Core.OdGePoint3d arg2, Teigha.Core.OdGeMatrix3d arg3, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(arg2), Teigha.Core.OdGeMatrix3d.getCPtr(arg3), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Marker values for subPath are written into the caller's gsMarkers array by handle.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returns the sub-entity addressed by path as an OdDbEntity, wrapped under the same transaction
  /// rule as createObject.
  /// </summary>
  public virtual OdDbEntity subSubentPtr(OdDbFullSubentPath path) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDb3dPolyline_subSubentPtr(swigCPtr, OdDbFullSubentPath.getCPtr(path));
    Teigha.TD.OdDbEntity obj = null;
    if (mt != null) {
      mt.AddObject((IDisposable)(Teigha.TD.OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), ret, true));
      obj = (Teigha.TD.OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), ret, false);
    }
    else {
      obj = (Teigha.TD.OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.TD.OdDbEntity), ret, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending)
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return obj;
  }

  /// <summary>
  /// Here the transaction is looked up after the native call, inside finally, so pGeCurve is
  /// assigned on every path, including when a native error is rethrown. With a transaction, an
  /// owning wrapper goes to it and pGeCurve gets a non-owning one, because mt == null is false.
  /// Without a transaction, pGeCurve owns the native curve.
  /// </summary>
  public override Teigha.Core.OdResult getOdGeCurve(out Teigha.Core.OdGeCurve3d pGeCurve, Teigha.Core.OdGeTol tol) {
    // Starts as IntPtr.Zero. If the native call never writes it, the finally block wraps a zero
    // pointer.
    IntPtr pGeCurveTmp = new IntPtr();
    Teigha.Core.MemoryTransaction mt = null;
    try {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getOdGeCurve__SWIG_0(swigCPtr, out pGeCurveTmp, Teigha.Core.OdGeTol.getCPtr(tol));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;}
    finally {
      mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null)
        mt.AddObject((IDisposable)Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pGeCurveTmp, true));
      pGeCurve = Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pGeCurveTmp, mt == null);
    }
  }

  /// <summary>
  /// Same flow as the overload above, through a native entry point that takes no tolerance
  /// argument.
  /// </summary>
  public override Teigha.Core.OdResult getOdGeCurve(out Teigha.Core.OdGeCurve3d pGeCurve) {
    IntPtr pGeCurveTmp = new IntPtr();
    Teigha.Core.MemoryTransaction mt = null;
    try {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_getOdGeCurve__SWIG_1(swigCPtr, out pGeCurveTmp);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;}
    finally {
      mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (mt != null)
        mt.AddObject((IDisposable)Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pGeCurveTmp, true));
      pGeCurve = Teigha.Core.Helpers.odCreateObjectInternal<Teigha.Core.OdGeCurve3d>(typeof(Teigha.Core.OdGeCurve3d), pGeCurveTmp, mt == null);
    }
  }

  /// <summary>
  /// The three overloads differ only in whether normal and tol are supplied. Each maps to its own
  /// native entry point, so values for omitted arguments are decided on the native side.
  /// </summary>
  public override Teigha.Core.OdResult setFromOdGeCurve(Teigha.Core.OdGeCurve3d geCurve, Teigha.Core.OdGeVector3d normal, Teigha.Core.OdGeTol tol) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_setFromOdGeCurve__SWIG_0(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve), Teigha.Core.OdGeVector3d.getCPtr(normal), Teigha.Core.OdGeTol.getCPtr(tol));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult setFromOdGeCurve(Teigha.Core.OdGeCurve3d geCurve, Teigha.Core.OdGeVector3d normal) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_setFromOdGeCurve__SWIG_1(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve), Teigha.Core.OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdResult setFromOdGeCurve(Teigha.Core.OdGeCurve3d geCurve) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_setFromOdGeCurve__SWIG_2(swigCPtr, Teigha.Core.OdGeCurve3d.getCPtr(geCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Reverses the curve in the native object and returns only a status.
  /// </summary>
  public override Teigha.Core.OdResult reverseCurve() {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_reverseCurve(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Returns the native int index of vert within this polyline exactly as received.
  /// </summary>
  public override int findVertexIndex(Teigha.TD.OdDbVertex vert) {
    int ret = TD_DbPINVOKE.OdDb3dPolyline_findVertexIndex(swigCPtr, OdDbVertex.getCPtr(vert));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and keyed by a raw pointer instead of swigCPtr, so it needs no wrapper instance to
  /// report the native class name behind ptr.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDb3dPolyline_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


// Unmanaged virtual class wrappers section
  
  public OdDbObjectIterator vb_vertexIterator() {
    // The vb_ members add no logic of their own. Each calls the method of the same name on this
    // object, and vb_visibility additionally casts its result to Teigha.TD.Visibility.
    return this.vertexIterator();
  }

  public void vb_gripStatus(Teigha.Core.GripStat status) {
    this.gripStatus(status);
  }
  
  public Teigha.TD.Visibility vb_visibility() {
    return (Teigha.TD.Visibility)this.visibility();
  }

  public string vb_material() {
    return this.material();
  }

  /// <summary>
  /// vb_collisionType and vb_drawableType are virtual, so a subclass can change what they return.
  /// The other vb_ members are not virtual.
  /// </summary>
  public virtual Teigha.TD.OdDbEntity.CollisionType vb_collisionType() {
    return this.collisionType();
  }
  
  public string vb_linetype() {
    return this.linetype();
  }

  public Teigha.Core.LineWeight vb_lineWeight() {
    return this.lineWeight();
  }
  
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
  {
    return this.drawableType();
  }
}
}
