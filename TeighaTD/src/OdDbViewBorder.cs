/*
 * Wraps a native view border entity behind a pointer. Most methods pass swigCPtr to a matching
 * TD_DbPINVOKE entry point, then check the pending-exception flag and rethrow any native error as
 * a managed exception. The cast and createObject factories wrap a native pointer and pick
 * ownership by whether a memory transaction is current. Dispose deletes the native object only
 * when this wrapper owns it. The vb_ aliases at the end only forward to other members.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Lets managed code read and change a native view border through the pointer held in swigCPtr,
/// while the OdDbEntity base keeps its own upcast pointer to the same object.
/// </summary>
public class OdDbViewBorder : OdDbEntity {
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewBorder(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewBorder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewBorder obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the
    // managed side throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// Runs under lock(this) so two threads cannot both delete the pointer. Zeroing swigCPtr makes a
  /// second call skip the native delete, and base.Dispose still runs on every call.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeat call cannot free the same
          // native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewBorder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  /// <summary>
  /// sourceType casts the native int straight into this enum, so these implicit values (0 to 3)
  /// must keep their order to match the native side.
  /// </summary>
  public enum SourceType {
    kSourceNotDefined,
    kInventorSource,
    kFusionSource,
    kModelSpaceSource
  }

  /// <summary>
  /// viewStyleType casts the native int directly into this enum, so the implicit values 0 to 4
  /// depend on this order.
  /// </summary>
  public enum ViewStyleType {
    kFromBase,
    kWireframeVisibleEdges,
    kWireframeHiddenEdges,
    kShadedVisibleEdges,
    kShadedHiddenEdges
  }

  /// <summary>
  /// When a memory transaction is current, two wrappers share one pointer. The owning wrapper is
  /// handed to the transaction, and the returned wrapper does not own, so disposing it leaves the
  /// native object alive. With no transaction, the returned wrapper owns the object itself.
  /// </summary>
  public static new OdDbViewBorder cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewBorder_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbViewBorder ret = null;
    if(mt != null)
    {
      mt.AddObject((OdDbViewBorder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewBorder), cPtr, true));
      ret = (OdDbViewBorder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewBorder), cPtr, false);
    }
    else
    {
      ret = (OdDbViewBorder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewBorder), cPtr, true);
    }
    // The pending check runs after the wrapper is built, so a failed native cast still surfaces as
    // a managed exception rather than as a silent bad result.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the class descriptor shared by all view borders, wrapped without ownership so
  /// disposing the result never deletes it.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewBorder_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this asks the actual native instance for its class, which can be a more derived
  /// one. The result is wrapped without ownership.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbViewBorder_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Hands the protocol class pointer to native code and wraps whatever object comes back, without
  /// taking ownership of it.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbViewBorder_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction-dependent ownership split as cast, but the pointer comes from a new
  /// native object instead of a conversion.
  /// </summary>
  public static OdDbViewBorder createObject()
  {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewBorder_createObject();
    OdDbViewBorder ret = null;
    if(mt != null)
    {
      mt.AddObject((OdDbViewBorder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewBorder), cPtr, true));
      ret = (OdDbViewBorder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewBorder), cPtr, false);
    }
    else
    {
      ret = (OdDbViewBorder)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewBorder), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d insertionPoint() {
    // The point wrapper owns its native copy (true), so every call gives the caller an independent
    // point.
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewBorder_insertionPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbViewBorder_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double width() {
    double ret = TD_DbPINVOKE.OdDbViewBorder_width(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbViewBorder.SourceType sourceType() {
    // A C# enum cast does not validate, so a native value outside SourceType passes through as an
    // unnamed number.
    OdDbViewBorder.SourceType ret = (OdDbViewBorder.SourceType)TD_DbPINVOKE.OdDbViewBorder_sourceType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string inventorFileReference() {
    string ret = TD_DbPINVOKE.OdDbViewBorder_inventorFileReference(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isFirstAngleProjection() {
    bool ret = TD_DbPINVOKE.OdDbViewBorder_isFirstAngleProjection(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double rotationAngle() {
    double ret = TD_DbPINVOKE.OdDbViewBorder_rotationAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes the angle through to the native entity at once; nothing is cached on the managed side.
  /// </summary>
  public void setRotationAngle(double angle) {
    TD_DbPINVOKE.OdDbViewBorder_setRotationAngle(swigCPtr, angle);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbViewBorder.ViewStyleType viewStyleType() {
    OdDbViewBorder.ViewStyleType ret = (OdDbViewBorder.ViewStyleType)TD_DbPINVOKE.OdDbViewBorder_viewStyleType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double scale() {
    double ret = TD_DbPINVOKE.OdDbViewBorder_scale(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returned as uint, matching the unsigned native type, so the value cannot be negative.
  /// </summary>
  public uint shadedDPI() {
    uint ret = TD_DbPINVOKE.OdDbViewBorder_shadedDPI(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId viewportId() {
    // The returned id wrapper owns its native copy, so it stays valid after this entity wrapper is
    // disposed.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewBorder_viewportId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Ordinary failure comes back as an OdResult code that the caller must check. Only a pending
  /// native exception is thrown.
  /// </summary>
  public Teigha.Core.OdResult setViewportId(OdDbObjectId viewportId) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewBorder_setViewportId(swigCPtr, OdDbObjectId.getCPtr(viewportId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId lookupViewRepId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewBorder_lookupViewRepId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, so a subclass can replace the native transform. The matrix is passed by pointer and
  /// the outcome is reported as an OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xform) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewBorder_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xform));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls native variant _SWIG_0, which also gets entAndInsertStack. The result arrays are passed
  /// by pointer so native code can write into them.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, IntPtr gsMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGeMatrix3d viewXform, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray entAndInsertStack) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewBorder_subGetSubentPathsAtGsMarker__SWIG_0(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGeMatrix3d.getCPtr(viewXform), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(entAndInsertStack));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the overload above, but calls _SWIG_1 with no entAndInsertStack argument.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, IntPtr gsMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGeMatrix3d viewXform, OdDbFullSubentPathArray subentPaths) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewBorder_subGetSubentPathsAtGsMarker__SWIG_1(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGeMatrix3d.getCPtr(viewXform), OdDbFullSubentPathArray.getCPtr(subentPaths));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Maps a subentity path back to graphics markers, which go into gsMarkers through its pointer.
  /// This is the reverse of subGetSubentPathsAtGsMarker.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewBorder_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag is passed through unchanged. The parameterless overload calls a separate native
  /// entry, so its default is decided natively.
  /// </summary>
  public Teigha.Core.OdGePoint2d centerPoint(bool exludeSketchEnts) {
    Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbViewBorder_centerPoint__SWIG_0(swigCPtr, exludeSketchEnts), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint2d centerPoint() {
    Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbViewBorder_centerPoint__SWIG_1(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Gives the 3D form of centerPoint, with the same flag and the same split between overloads.
  /// </summary>
  public Teigha.Core.OdGePoint3d centerPoint3d(bool exludeSketchEnts) {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewBorder_centerPoint3d__SWIG_0(swigCPtr, exludeSketchEnts), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdGePoint3d centerPoint3d() {
    Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbViewBorder_centerPoint3d__SWIG_1(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// minPt and maxPt are passed by pointer so native code can write the extents into them. Check
  /// the returned OdResult before reading them.
  /// </summary>
  public Teigha.Core.OdResult getSize(Teigha.Core.OdGePoint3d minPt, Teigha.Core.OdGePoint3d maxPt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewBorder_getSize(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(minPt), Teigha.Core.OdGePoint3d.getCPtr(maxPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The 3D and 2D overloads call different native entries (_SWIG_0 and _SWIG_1), so overload
  /// resolution on the point type picks the native variant.
  /// </summary>
  public Teigha.Core.OdResult setSize(Teigha.Core.OdGePoint3d minPt, Teigha.Core.OdGePoint3d maxPt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewBorder_setSize__SWIG_0(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(minPt), Teigha.Core.OdGePoint3d.getCPtr(maxPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult setSize(Teigha.Core.OdGePoint2d minPt, Teigha.Core.OdGePoint2d maxPt) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbViewBorder_setSize__SWIG_1(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(minPt), Teigha.Core.OdGePoint2d.getCPtr(maxPt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets a numeric scale. getScaleId and setScaleId instead work with a scale object referenced by
  /// id.
  /// </summary>
  public void setScale(double newScale) {
    TD_DbPINVOKE.OdDbViewBorder_setScale(swigCPtr, newScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId getScaleId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbViewBorder_getScaleId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by pointer and nothing is returned, so any native failure shows up only as a
  /// pending exception.
  /// </summary>
  public void setScaleId(OdDbObjectId scaleId) {
    TD_DbPINVOKE.OdDbViewBorder_setScaleId(swigCPtr, OdDbObjectId.getCPtr(scaleId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static and taking a raw pointer, so it reads the native class name without needing a wrapper
  /// instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewBorder_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  // For compatibility with C++ API ->
  public OdDbViewBorder.SourceType vb_sourceType() {return this.sourceType();}
  /// <summary>
  /// Each vb_ alias only forwards to the member of the same name, so any change in behavior belongs
  /// in that member and not here.
  /// </summary>
  public void vb_gripStatus  ( Teigha.Core.GripStat status ) { this.gripStatus( status ); }
  public Visibility vb_visibility() {return this.visibility();}
  public double vb_height() {return this.height();}
  public OdDbViewBorder.ViewStyleType vb_viewStyleType() {return this.viewStyleType();}
  public string vb_material() {return this.material();}
  /// <summary>
  /// Because this alias is virtual, a subclass can override it apart from collisionType, and the
  /// two can then return different results.
  /// </summary>
  public virtual CollisionType vb_collisionType() {return this.collisionType();}
  public string vb_linetype() {return this.linetype();}
  public Teigha.Core.LineWeight vb_lineWeight() {return this.lineWeight();}
  public double vb_rotationAngle() {return this.rotationAngle();}
  /// <summary>
  /// Virtual like vb_collisionType, so overriding drawableType alone does not change what this
  /// alias returns unless it is overridden too.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {return this.drawableType();}
  // <- For compatibility with C++ API
}

}
