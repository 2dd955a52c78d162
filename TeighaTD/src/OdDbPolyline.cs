/*
 * Wraps a native polyline entity, a curve built from indexed 2D vertices that each carry a bulge,
 * widths and an identifier, so .NET code can build, query, transform, draw and file it. Each
 * method passes the stored native handle and its arguments to TD_DbPINVOKE. It then checks
 * SWIGPendingException and rethrows whatever exception the native side recorded, so native errors
 * surface only after the call has returned. Methods that return native objects consult the current
 * MemoryTransaction. With a transaction open, an owning wrapper goes to the transaction and a
 * non-owning wrapper goes to the caller; with none open, the caller's wrapper owns the object.
 * Dispose deletes the native object only while this wrapper still owns it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

namespace Teigha.TD {

/// <summary>
/// Every member reads or changes state held on the native side. The only .NET state here is the
/// handle, plus the ownership flag inherited from the base. Two wrappers over one native pointer
/// therefore see and change the same polyline.
/// </summary>
public class OdDbPolyline : OdDbCurve {
  /// <summary>
  /// This method is for internal use only. Do not use.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbPolyline(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbPolyline_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base receives the pointer converted by OdDbPolyline_SWIGUpcast, while this class keeps
    // the unconverted pointer. Every polyline call in this class uses the unconverted one, so both
    // must come from the same native object.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// This method is for internal use only. Do not use.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbPolyline obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // the call failing in .NET with a null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Native polyline pointer passed as the first argument of every instance call here. Dispose sets
  /// it to zero, after which the wrapper no longer refers to a native object.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The whole release runs under a lock on this instance, so two threads disposing the same
  /// wrapper cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes. The flag is cleared before the delete, so a repeated
        // Dispose cannot delete the same native object a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbPolyline(swigCPtr);
        }
        // The handle is zeroed for owning and non-owning wrappers alike, so any later Dispose
        // skips this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class is disposed on every call, even when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks the native side to cast pObj to a polyline. A null pObj reaches the native side as a null
  /// pointer through getCPtr.
  /// </summary>
  public static OdDbPolyline cast(OdRxObject pObj) {
    // The transaction is read before the native call, and it alone decides who owns the returned
    // object.
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbPolyline_cast(OdRxObject.getCPtr(pObj));
    OdDbPolyline ret3 = null;
    // With a transaction, two wrappers are made over one pointer. The one created with true is
    // handed to the transaction for release, and the one created with false is returned. Disposing
    // the returned wrapper therefore leaves the native object to the transaction's wrapper.
    if (transaction != null)
    {
        transaction.AddObject((IDisposable)(OdDbPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyline),ret,true));
        ret3 = (OdDbPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyline), ret,false);
    }
    else
    {
        ret3 = (OdDbPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyline), ret,true);
    }
    // The pending-exception check comes after the wrappers are built. On a native error, a wrapper
    // already added to the transaction stays registered while the exception propagates.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret3;
  }

  public static OdRxClass desc() {
    // Class descriptors are wrapped with false, so the wrapper the caller gets never deletes the
    // native descriptor.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass),TD_DbPINVOKE.OdDbPolyline_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass),TD_DbPINVOKE.OdDbPolyline_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // protocolClass is passed as its native pointer. The result is wrapped as a plain OdRxObject
    // without ownership, whatever its actual class.
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject),TD_DbPINVOKE.OdDbPolyline_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native polyline and applies the same transaction ownership rule as cast, so the
  /// returned wrapper owns it only when no transaction is open.
  /// </summary>
  public static OdDbPolyline createObject() {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbPolyline_createObject();
    OdDbPolyline ret3 = null;
    if (transaction != null)
    {
        transaction.AddObject((IDisposable)(OdDbPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyline),ret,true));
        ret3 = (OdDbPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyline), ret,false);
    }
    else
    {
        ret3 = (OdDbPolyline)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbPolyline), ret,true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret3;
  }

  /// <summary>
  /// Fills this polyline from pSource and casts the native status code to OdResult. The
  /// one-argument overload below calls a separate native entry point, so what it does about
  /// transferId is decided natively.
  /// </summary>
  public OdResult convertFrom(OdDbEntity pSource, bool transferId) {
    int ret = TD_DbPINVOKE.OdDbPolyline_convertFrom__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pSource), transferId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult convertFrom(OdDbEntity pSource) {
    int ret = TD_DbPINVOKE.OdDbPolyline_convertFrom__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pSource));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Writes this polyline into pDest and returns the native status. As with convertFrom, the
  /// overload without transferId uses its own native entry point.
  /// </summary>
  public OdResult convertTo(OdDb2dPolyline pDest, bool transferId) {
    int ret = TD_DbPINVOKE.OdDbPolyline_convertTo__SWIG_0(swigCPtr, OdDb2dPolyline.getCPtr(pDest), transferId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public OdResult convertTo(OdDb2dPolyline pDest) {
    int ret = TD_DbPINVOKE.OdDbPolyline_convertTo__SWIG_1(swigCPtr, OdDb2dPolyline.getCPtr(pDest));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The vertex position is written into the caller-supplied point2d rather than returned, so the
  /// caller must pass an existing point. The 3D overload writes into point3d the same way.
  /// </summary>
  public void getPointAt(uint vertexIndex, OdGePoint2d point2d) {
    TD_DbPINVOKE.OdDbPolyline_getPointAt__SWIG_0(swigCPtr, vertexIndex, OdGePoint2d.getCPtr(point2d));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getPointAt(uint vertexIndex, OdGePoint3d point3d) {
    TD_DbPINVOKE.OdDbPolyline_getPointAt__SWIG_1(swigCPtr, vertexIndex, OdGePoint3d.getCPtr(point3d));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public SegType segType(uint segmentIndex) {
    // The native integer is cast straight to SegType with no range check, so a value outside the
    // enum still produces a SegType value.
    SegType ret = (SegType)TD_DbPINVOKE.OdDbPolyline_segType(swigCPtr, segmentIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like getPointAt, these fill caller-supplied line or arc objects for the segment at
  /// segmentIndex instead of allocating new ones.
  /// </summary>
  public void getLineSegAt(uint segmentIndex, OdGeLineSeg2d line2d) {
    TD_DbPINVOKE.OdDbPolyline_getLineSegAt__SWIG_0(swigCPtr, segmentIndex, OdGeLineSeg2d.getCPtr(line2d));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getLineSegAt(uint segmentIndex, OdGeLineSeg3d line3d) {
    TD_DbPINVOKE.OdDbPolyline_getLineSegAt__SWIG_1(swigCPtr, segmentIndex, OdGeLineSeg3d.getCPtr(line3d));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getArcSegAt(uint segmentIndex, OdGeCircArc2d arc2d) {
    TD_DbPINVOKE.OdDbPolyline_getArcSegAt__SWIG_0(swigCPtr, segmentIndex, OdGeCircArc2d.getCPtr(arc2d));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void getArcSegAt(uint segmentIndex, OdGeCircArc3d arc3d) {
    TD_DbPINVOKE.OdDbPolyline_getArcSegAt__SWIG_1(swigCPtr, segmentIndex, OdGeCircArc3d.getCPtr(arc3d));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native test result and writes the parameter through the out argument. The method
  /// is virtual, so an override in a subclass replaces the native call entirely.
  /// </summary>
  public virtual bool onSegAt(uint segmentIndex, OdGePoint2d point2d, out double param) {
    bool ret = TD_DbPINVOKE.OdDbPolyline_onSegAt(swigCPtr, segmentIndex, OdGePoint2d.getCPtr(point2d), out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Values follow declaration order, kLine = 0 to kEmpty = 4, and segType relies on that
  /// numbering. For example, a native value of 1 is read as kArc, and 4 as kEmpty.
  /// </summary>
  public enum SegType {
    kLine,
    kArc,
    kCoincident,
    kPoint,
    kEmpty
  }

  /// <summary>
  /// Each setter passes its value straight to the native object. No checks happen on the .NET side,
  /// so any validation or clamping is native.
  /// </summary>
  public void setClosed(bool closed) {
    TD_DbPINVOKE.OdDbPolyline_setClosed(swigCPtr, closed);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setPlinegen(bool plinegen) {
    TD_DbPINVOKE.OdDbPolyline_setPlinegen(swigCPtr, plinegen);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElevation(double elevation) {
    TD_DbPINVOKE.OdDbPolyline_setElevation(swigCPtr, elevation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setThickness(double thickness) {
    TD_DbPINVOKE.OdDbPolyline_setThickness(swigCPtr, thickness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setConstantWidth(double constantWidth) {
    TD_DbPINVOKE.OdDbPolyline_setConstantWidth(swigCPtr, constantWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// normal is passed by native pointer, and a null vector becomes a null pointer through getCPtr.
  /// </summary>
  public void setNormal(OdGeVector3d normal) {
    TD_DbPINVOKE.OdDbPolyline_setNormal(swigCPtr, OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These queries read flags and values straight from the native polyline. Nothing is cached here,
  /// so each call reflects the latest native state.
  /// </summary>
  public bool isOnlyLines() {
    bool ret = TD_DbPINVOKE.OdDbPolyline_isOnlyLines(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPlinegen() {
    bool ret = TD_DbPINVOKE.OdDbPolyline_hasPlinegen(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double elevation() {
    double ret = TD_DbPINVOKE.OdDbPolyline_elevation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double thickness() {
    double ret = TD_DbPINVOKE.OdDbPolyline_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getConstantWidth() {
    double ret = TD_DbPINVOKE.OdDbPolyline_getConstantWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership set to true, so the new OdGeVector3d wrapper
  /// releases that native vector itself, independent of any transaction.
  /// </summary>
  public OdGeVector3d normal() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbPolyline_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The five overloads drop trailing arguments one at a time, and each calls its own native entry
  /// point. Values for an omitted bulge, widths or vertexIdentifier are therefore chosen natively,
  /// not here.
  /// </summary>
  public void addVertexAt(uint vertexIndex, OdGePoint2d point2d, double bulge, double startWidth, double endWidth, int vertexIdentifier) {
    TD_DbPINVOKE.OdDbPolyline_addVertexAt__SWIG_0(swigCPtr, vertexIndex, OdGePoint2d.getCPtr(point2d), bulge, startWidth, endWidth, vertexIdentifier);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addVertexAt(uint vertexIndex, OdGePoint2d point2d, double bulge, double startWidth, double endWidth) {
    TD_DbPINVOKE.OdDbPolyline_addVertexAt__SWIG_1(swigCPtr, vertexIndex, OdGePoint2d.getCPtr(point2d), bulge, startWidth, endWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addVertexAt(uint vertexIndex, OdGePoint2d point2d, double bulge, double startWidth) {
    TD_DbPINVOKE.OdDbPolyline_addVertexAt__SWIG_2(swigCPtr, vertexIndex, OdGePoint2d.getCPtr(point2d), bulge, startWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addVertexAt(uint vertexIndex, OdGePoint2d point2d, double bulge) {
    TD_DbPINVOKE.OdDbPolyline_addVertexAt__SWIG_3(swigCPtr, vertexIndex, OdGePoint2d.getCPtr(point2d), bulge);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addVertexAt(uint vertexIndex, OdGePoint2d point2d) {
    TD_DbPINVOKE.OdDbPolyline_addVertexAt__SWIG_4(swigCPtr, vertexIndex, OdGePoint2d.getCPtr(point2d));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// vertexIndex is passed unchanged with no check against numVerts on this side.
  /// </summary>
  public void removeVertexAt(uint vertexIndex) {
    TD_DbPINVOKE.OdDbPolyline_removeVertexAt(swigCPtr, vertexIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The count comes straight from the native object. It changes after addVertexAt, removeVertexAt
  /// and reset.
  /// </summary>
  public uint numVerts() {
    uint ret = TD_DbPINVOKE.OdDbPolyline_numVerts(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getBulgeAt(uint index) {
    double ret = TD_DbPINVOKE.OdDbPolyline_getBulgeAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getVertexIdentifierAt(uint index) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getVertexIdentifierAt(swigCPtr, index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both widths come back through out parameters written by the single native call.
  /// </summary>
  public void getWidthsAt(uint segmentIndex, out double startWidth, out double endWidth) {
    TD_DbPINVOKE.OdDbPolyline_getWidthsAt(swigCPtr, segmentIndex, out startWidth, out endWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The per-vertex setters take the index as given and change only the named property of that
  /// vertex on the native side.
  /// </summary>
  public void setPointAt(uint vertexIndex, OdGePoint2d point2d) {
    TD_DbPINVOKE.OdDbPolyline_setPointAt(swigCPtr, vertexIndex, OdGePoint2d.getCPtr(point2d));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setBulgeAt(uint index, double bulge) {
    TD_DbPINVOKE.OdDbPolyline_setBulgeAt(swigCPtr, index, bulge);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVertexIdentifierAt(uint index, int suggestedId) {
    TD_DbPINVOKE.OdDbPolyline_setVertexIdentifierAt(swigCPtr, index, suggestedId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setWidthsAt(uint index, double startWidth, double endWidth) {
    TD_DbPINVOKE.OdDbPolyline_setWidthsAt(swigCPtr, index, startWidth, endWidth);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both calls take only the handle. What they change in native storage is decided natively.
  /// </summary>
  public void minimizeMemory() {
    TD_DbPINVOKE.OdDbPolyline_minimizeMemory(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void maximizeMemory() {
    TD_DbPINVOKE.OdDbPolyline_maximizeMemory(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// reuse and numVerts are forwarded unchanged in one native call.
  /// </summary>
  public void reset(bool reuse, uint numVerts) {
    TD_DbPINVOKE.OdDbPolyline_reset(swigCPtr, reuse, numVerts);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool hasBulges() {
    bool ret = TD_DbPINVOKE.OdDbPolyline_hasBulges(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasVertexIdentifiers() {
    bool ret = TD_DbPINVOKE.OdDbPolyline_hasVertexIdentifiers(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasWidth() {
    bool ret = TD_DbPINVOKE.OdDbPolyline_hasWidth(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pCopy is in/out: its native pointer, or zero when null, is sent, and the native side may
  /// replace it with another pointer.
  /// </summary>
  public virtual OdResult subGetTransformedCopy(OdGeMatrix3d mat, ref OdDbEntity pCopy) {
    IntPtr pCopyPtr = pCopy == null ? IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
    // The original pointer is kept so the finally block can tell a newly produced copy from the
    // object passed in.
    IntPtr pCopyPtrOrig = pCopyPtr;
    try {
      int ret = TD_DbPINVOKE.OdDbPolyline_subGetTransformedCopy(swigCPtr, OdGeMatrix3d.getCPtr(mat), ref pCopyPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // Runs even when the pending-exception check throws, so pCopy always reflects the pointer
      // the native call left behind. A zero pointer clears pCopy.
      if (pCopyPtr == IntPtr.Zero)
        pCopy = null;

      // Only a non-zero pointer that differs from the input gets a new wrapper; an unchanged
      // pointer keeps the caller's object. Example: pCopy is null on input and the native call
      // writes pointer P, so a new OdDbEntity wrapper over P is created.
      if (pCopyPtr != IntPtr.Zero && pCopyPtr != pCopyPtrOrig)
      {
        MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
        if (transaction != null)
          transaction.AddObject((IDisposable)Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), pCopyPtr, true));

        // Ownership follows the transaction rule: the returned wrapper owns P only when no
        // transaction is open.
        pCopy = Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), pCopyPtr, transaction == null);
      }
    }
  }

  public virtual OdResult subTransformBy(OdGeMatrix3d xfm) {
    int ret = TD_DbPINVOKE.OdDbPolyline_subTransformBy(swigCPtr, OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The drawing context goes across by native pointer, and the native boolean is returned
  /// unchanged.
  /// </summary>
  public override bool subWorldDraw(OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbPolyline_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbPolyline_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Filing passes the filer's native pointer. The In methods return the native status as OdResult,
  /// while the Out methods return nothing and report failure only through a pending exception.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbPolyline_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbPolyline_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbPolyline_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbPolyline_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbPolyline_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is a raw pointer forwarded with no checks on this side.
  /// </summary>
  public override OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbPolyline_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDbPolyline_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller's plane object and returns planarity through the out argument, alongside the
  /// native status.
  /// </summary>
  public override OdResult getPlane(OdGePlane plane, out Planarity planarity) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getPlane(swigCPtr, OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override bool isClosed() {
    bool ret = TD_DbPINVOKE.OdDbPolyline_isClosed(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool isPeriodic() {
    bool ret = TD_DbPINVOKE.OdDbPolyline_isPeriodic(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter and point queries return an OdResult status. The result value comes back through
  /// an out argument or a caller-supplied object written by the native call.
  /// </summary>
  public override OdResult getStartParam(out double startParam) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getStartParam(swigCPtr, out startParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getEndParam(out double endParam) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getEndParam(swigCPtr, out endParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getStartPoint(OdGePoint3d startPoint) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getStartPoint(swigCPtr, OdGePoint3d.getCPtr(startPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getEndPoint(OdGePoint3d endPoint) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getEndPoint(swigCPtr, OdGePoint3d.getCPtr(endPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getPointAtParam(double param, OdGePoint3d pointOnCurve) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getPointAtParam(swigCPtr, param, OdGePoint3d.getCPtr(pointOnCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getParamAtPoint(OdGePoint3d pointOnCurve, out double param) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getParamAtPoint(swigCPtr, OdGePoint3d.getCPtr(pointOnCurve), out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The derivative vector is written into the caller's firstDeriv or secondDeriv object. Only the
  /// status is returned.
  /// </summary>
  public override OdResult getFirstDeriv(double param, OdGeVector3d firstDeriv) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getFirstDeriv(swigCPtr, param, OdGeVector3d.getCPtr(firstDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getSecondDeriv(double param, OdGeVector3d secondDeriv) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getSecondDeriv(swigCPtr, param, OdGeVector3d.getCPtr(secondDeriv));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The area comes back through the out argument, and the return value is the native status.
  /// </summary>
  public override OdResult getArea(out double area) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getArea(swigCPtr, out area);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getDistAtParam(double param, out double dist) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getDistAtParam(swigCPtr, param, out dist);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult getParamAtDist(double dist, out double param) {
    int ret = TD_DbPINVOKE.OdDbPolyline_getParamAtDist(swigCPtr, dist, out param);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// entitySet is passed by native pointer, so whatever the native side places in it is seen
  /// through the caller's array. No .NET wrappers are created here.
  /// </summary>
  public virtual OdResult subExplode(OdRxObjectPtrArray entitySet) {
    int ret = TD_DbPINVOKE.OdDbPolyline_subExplode(swigCPtr, OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult explodeGeometry(OdRxObjectPtrArray entitySet) {
    int ret = TD_DbPINVOKE.OdDbPolyline_explodeGeometry(swigCPtr, OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult subGetSubentPathsAtGsMarker(SubentType type, IntPtr gsMark, OdGePoint3d pickPoint, OdGeMatrix3d viewXform, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
    // type is sent as its integer value and gsMark as a raw pointer-sized value. subentPaths and
    // pEntAndInsertStack are passed by native pointer.
    int ret = TD_DbPINVOKE.OdDbPolyline_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, OdGePoint3d.getCPtr(pickPoint), OdGeMatrix3d.getCPtr(viewXform), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public virtual OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, OdGsMarkerArray gsMarkers) {
    int ret = TD_DbPINVOKE.OdDbPolyline_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), OdGsMarkerArray.getCPtr(gsMarkers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// Returns the entity for a subentity path, using the same transaction ownership rule as
  /// createObject, typed as OdDbEntity.
  /// </summary>
  public virtual OdDbEntity subSubentPtr(OdDbFullSubentPath path) {
    MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdDbPolyline_subSubentPtr(swigCPtr, OdDbFullSubentPath.getCPtr(path));
    OdDbEntity ret3 = null;
    if (transaction != null)
    {
        transaction.AddObject((IDisposable)(OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity),ret,true));
        ret3 = (OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), ret,false);
    }
    else
    {
        ret3 = (OdDbEntity)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), ret,true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret3;
  }

  /// <summary>
  /// Reverses the curve in place on the native side and returns the native status.
  /// </summary>
  public override OdResult reverseCurve() {
    int ret = TD_DbPINVOKE.OdDbPolyline_reverseCurve(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdGeMatrix3d getEcs() {
    // Wrapped with ownership true, so the returned matrix wrapper releases its own native matrix.
    OdGeMatrix3d ret = new OdGeMatrix3d(TD_DbPINVOKE.OdDbPolyline_getEcs(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult getOdGeCurve(out OdGeCurve3d pGeCurve, OdGeTol tol) {
    // Starts at zero so the finally block has a defined pointer even if the native call fails
    // before writing one.
    IntPtr pGeCurvePtr = IntPtr.Zero;
    try {
      int ret = TD_DbPINVOKE.OdDbPolyline_getOdGeCurve__SWIG_0(swigCPtr, out pGeCurvePtr, OdGeTol.getCPtr(tol));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      // The finally block always assigns pGeCurve, even while an exception is propagating. It
      // applies the transaction rule: an owning wrapper goes to an open transaction, and otherwise
      // the returned wrapper owns the curve.
      MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (transaction != null)
        transaction.AddObject((IDisposable)Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pGeCurvePtr, true));

      pGeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pGeCurvePtr, transaction == null);
    }
  }

  /// <summary>
  /// Same as the overload above, but it calls a separate native entry point with no tolerance
  /// argument.
  /// </summary>
  public override OdResult getOdGeCurve(out OdGeCurve3d pGeCurve) {
    IntPtr pGeCurvePtr = IntPtr.Zero;
    try {
      int ret = TD_DbPINVOKE.OdDbPolyline_getOdGeCurve__SWIG_1(swigCPtr, out pGeCurvePtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult)ret;
    } finally {
      MemoryTransaction transaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      if (transaction != null)
        transaction.AddObject((IDisposable)Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pGeCurvePtr, true));

      pGeCurve = Helpers.odCreateObjectInternal<OdGeCurve3d>(typeof(OdGeCurve3d), pGeCurvePtr, transaction == null);
    }
  }

  /// <summary>
  /// The three overloads differ only in which trailing arguments they pass. Each uses its own
  /// native entry point, so missing normal or tol values are chosen natively.
  /// </summary>
  public override OdResult setFromOdGeCurve(OdGeCurve3d geCurve, OdGeVector3d normal, OdGeTol tol) {
    int ret = TD_DbPINVOKE.OdDbPolyline_setFromOdGeCurve__SWIG_0(swigCPtr, OdGeCurve3d.getCPtr(geCurve), OdGeVector3d.getCPtr(normal), OdGeTol.getCPtr(tol));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setFromOdGeCurve(OdGeCurve3d geCurve, OdGeVector3d normal) {
    int ret = TD_DbPINVOKE.OdDbPolyline_setFromOdGeCurve__SWIG_1(swigCPtr, OdGeCurve3d.getCPtr(geCurve), OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override OdResult setFromOdGeCurve(OdGeCurve3d geCurve) {
    int ret = TD_DbPINVOKE.OdDbPolyline_setFromOdGeCurve__SWIG_2(swigCPtr, OdGeCurve3d.getCPtr(geCurve));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  /// <summary>
  /// The database is passed by native pointer, with doSubEnts forwarded unchanged.
  /// </summary>
  public override void subSetDatabaseDefaults(OdDbDatabase pDb, bool doSubEnts) {
    TD_DbPINVOKE.OdDbPolyline_subSetDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb), doSubEnts);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and takes a raw pointer, so it reports the native class name without needing a wrapper
  /// for that pointer.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbPolyline_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  #region Methods exposed for VB compatibility


  /// <summary>
  /// Each vb_ method forwards to the member of the same name without the prefix and adds no logic,
  /// so exceptions and results are those of the target. Apart from segType, the targets are
  /// inherited members.
  /// </summary>
  public void vb_gripStatus(GripStat status)
  {
    gripStatus(status);
  }

  public Visibility vb_visibility()
  {
    return visibility();
  }

  public SegType vb_segType(uint segmentIndex)
  {
    return segType(segmentIndex);
  }

  public string vb_material()
  {
    return material();
  }

  /// <summary>
  /// vb_collisionType and vb_drawableType are virtual, so a subclass can change them separately
  /// from the members they forward to.
  /// </summary>
  public virtual CollisionType vb_collisionType()
  {
    return collisionType();
  }

  public string vb_linetype()
  {
    return linetype();
  }

  public LineWeight vb_lineWeight()
  {
    return lineWeight();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType()
  {
    return drawableType();
  }

  #endregion
}
}
