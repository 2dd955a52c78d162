namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

/// <summary>
///Represents an arc length dimension.
///</summary>
/// <remarks>
///<para> 
///Corresponding C++ library: TD_Db
///</para>
/// </remarks>
public class OdDbArcDimension : OdDbDimension {
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base gets the pointer converted to its own type, while this class keeps the unconverted
  /// one for its own native calls. cMemoryOwn decides whether Dispose deletes the native object.
  /// HandleRef ties the pointer to this wrapper, so the wrapper cannot be finalized while a native
  /// call is still using it.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbArcDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbArcDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbArcDimension obj) {
    // A null wrapper maps to a zero pointer, so native calls taking this type receive null instead
    // of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock keeps two threads from disposing at once. swigCMemOwn is cleared before the delete,
  /// so a second Dispose never deletes the same native object twice. Resetting swigCPtr makes any
  /// later call pass a zero pointer. base.Dispose runs even when the handle was already zero, so
  /// the base always releases its own copy.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbArcDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  ///This function provides safe downcast operation.
  ///</summary>
  /// <remarks>   
  ///Returns the SmartPointer to OdDbArcDimension module if success. 
  ///
  ///</remarks>        
  public static OdDbArcDimension cast(OdRxObject pObj) {
    MemoryTransaction updateTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Init return value
    IntPtr tmp_ret = TD_DbPINVOKE.OdDbArcDimension_cast(OdRxObject.getCPtr(pObj));
    OdDbArcDimension ret = null;
    // When a memory transaction is current, the owning wrapper goes to the transaction and the
    // caller gets a second, non-owning wrapper over the same pointer. The native object is then
    // freed when the transaction ends, not when the returned wrapper is disposed. With no
    // transaction, the returned wrapper owns it.
    if (updateTransaction != null) {
      updateTransaction.AddObject(ret = (OdDbArcDimension) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArcDimension), tmp_ret, true));
      ret = (OdDbArcDimension) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArcDimension), tmp_ret, false);
    } else ret = (OdDbArcDimension) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArcDimension), tmp_ret, true);

    // Native errors are recorded rather than thrown across the boundary. This check turns them
    // into a .NET exception before a result from a failed call can be returned, so it must stay
    // after the native call.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }

  /// <summary>
  ///This function provides access to OdRxClass module description.
  ///</summary>
  /// <remarks>   
  ///Returns the SmartPointer to corresponding OdRxClass module.
  ///
  ///</remarks>        
  public static OdRxClass desc() {
    // Wrapped as non-owning (false), so disposing the returned class description never deletes the
    // native one.
    OdRxClass ret =  (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbArcDimension_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Provides access to OdRxClass module description.
///</summary>
/// <remarks>   
///Returns the SmartPointer to corresponding OdRxClass module.
///</remarks>        
  public override OdRxClass isA() {
    OdRxClass ret =  (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbArcDimension_isA(swigCPtr), false);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Support of OdRxObject protocol extensions.
  ///</summary>
  /// <remarks>   
  ///Depending on protocolClass returns 0 or SmartPointer to OdRxObject module. 
  ///</remarks>        
  /// <param name="protocolClass">"The OdRxClass description of protocol extension." </param>    
  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Also non-owning: the caller must not expect Dispose on the result to free the extension
    // object.
    OdRxObject ret =  Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbArcDimension_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);

    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

/// <summary>
///Creates a new instance of an arc length dimension.
///</summary>
/// <remarks>   
///Returns the SmartPointer to OdDbArcDimension module if success. 
///
///</remarks>        
  public static OdDbArcDimension createObject() {
    // Init return value
    MemoryTransaction updateTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp_ret = TD_DbPINVOKE.OdDbArcDimension_createObject();
    OdDbArcDimension ret = null;
    // Same ownership split as in cast: under a transaction, the caller's wrapper does not own the
    // new dimension.
    if (updateTransaction != null) {
      updateTransaction.AddObject(ret = (OdDbArcDimension) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArcDimension), tmp_ret, true));
      ret = (OdDbArcDimension) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArcDimension), tmp_ret, false);
    } else ret = (OdDbArcDimension) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbArcDimension), tmp_ret, true);
    
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret; 
  }


  /// <summary>
  ///Returns the 3D point indicating the location of the arc.
  /// </summary>
  public OdGePoint3d arcPoint() {
    // The point is wrapped as owning (true), so disposing it frees that point, never this
    // dimension. Pass it to setArcPoint to change the arc point.
    OdGePoint3d ret =  new OdGePoint3d(TD_DbPINVOKE.OdDbArcDimension_arcPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the Arc point. 
  /// </summary>
  public void setArcPoint(OdGePoint3d arcPoint) {
    // A null point becomes a zero pointer through getCPtr, so nothing is checked on this side.
    TD_DbPINVOKE.OdDbArcDimension_setArcPoint(swigCPtr, OdGePoint3d.getCPtr(arcPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns the arc's start extension lineend point.
  /// </summary>
  public OdGePoint3d xLine1Point() {
    OdGePoint3d ret =  new OdGePoint3d(TD_DbPINVOKE.OdDbArcDimension_xLine1Point(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the arc's start extension line end point. 
  /// </summary>
  public void setXLine1Point(OdGePoint3d xLine1Pt) {
    TD_DbPINVOKE.OdDbArcDimension_setXLine1Point(swigCPtr, OdGePoint3d.getCPtr(xLine1Pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary> 
  ///Returns the arc's end extension line end point.
  /// </summary>
  public OdGePoint3d xLine2Point() {
    OdGePoint3d ret =  new OdGePoint3d(TD_DbPINVOKE.OdDbArcDimension_xLine2Point(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the arc's end extension line end point. 
  /// </summary>
  public void setXLine2Point(OdGePoint3d xLine2Pt) {
    TD_DbPINVOKE.OdDbArcDimension_setXLine2Point(swigCPtr, OdGePoint3d.getCPtr(xLine2Pt));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns the 3D point representing the center of the assoc arc.
  /// </summary>
  public OdGePoint3d centerPoint() {
    OdGePoint3d ret =  new OdGePoint3d(TD_DbPINVOKE.OdDbArcDimension_centerPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the assoc arc center point.
  ///</summary>
  public void setCenterPoint(OdGePoint3d centerPoint) {
    TD_DbPINVOKE.OdDbArcDimension_setCenterPoint(swigCPtr, OdGePoint3d.getCPtr(centerPoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns true if and only if the arc is partial.
  /// </summary>
  public bool isPartial() {
    bool ret =  TD_DbPINVOKE.OdDbArcDimension_isPartial(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Determines whether the arc is partial.
  /// </summary>
  public void setIsPartial(bool partial) {
    // Stored as given; nothing here ties this flag to the start and end parameters.
    TD_DbPINVOKE.OdDbArcDimension_setIsPartial(swigCPtr, partial);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns the start parameter of an assoc arc.
  /// </summary>
  public double arcStartParam() {
    double ret =  TD_DbPINVOKE.OdDbArcDimension_arcStartParam(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the start parameter of an assoc arc. 
  /// </summary>
  public void setArcStartParam(double arcStartParam) {
    // No range or ordering check against arcEndParam is made here; the value goes to the native
    // setter unchanged.
    TD_DbPINVOKE.OdDbArcDimension_setArcStartParam(swigCPtr, arcStartParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns the end parameter of an assoc arc.
  /// </summary>
  public double arcEndParam() {
    double ret =  TD_DbPINVOKE.OdDbArcDimension_arcEndParam(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the end parameter of an assoc arc. 
  /// </summary>
  public void setArcEndParam(double arcEndParam) {
    TD_DbPINVOKE.OdDbArcDimension_setArcEndParam(swigCPtr, arcEndParam);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns true if and only if the arc dimension has a leader.
  /// </summary>
  public bool hasLeader() {
    bool ret =  TD_DbPINVOKE.OdDbArcDimension_hasLeader(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets whether the arc dimension has a leader.
  /// </summary>
  public void setHasLeader(bool hasLeader) {
    // Only the flag is set here; leader1Point and leader2Point keep whatever values they had.
    TD_DbPINVOKE.OdDbArcDimension_setHasLeader(swigCPtr, hasLeader);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns the 3D point indicating the start point for the arc dimension leader.
  /// </summary>
  public OdGePoint3d leader1Point() {
    OdGePoint3d ret =  new OdGePoint3d(TD_DbPINVOKE.OdDbArcDimension_leader1Point(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the start point of the arc dimension leader.
  /// </summary>
  public void setLeader1Point(OdGePoint3d leader1Point) {
    TD_DbPINVOKE.OdDbArcDimension_setLeader1Point(swigCPtr, OdGePoint3d.getCPtr(leader1Point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns the 3D point indicating the end point for the arc dimension leader.
  /// </summary>
  public OdGePoint3d leader2Point() {
    OdGePoint3d ret =  new OdGePoint3d(TD_DbPINVOKE.OdDbArcDimension_leader2Point(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the end point for the arc dimension leader.
  /// </summary>
  public void setLeader2Point(OdGePoint3d leader2Point) {
    TD_DbPINVOKE.OdDbArcDimension_setLeader2Point(swigCPtr, OdGePoint3d.getCPtr(leader2Point));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Returns the arc symbol type.
  /// </summary>
  public short arcSymbolType() {
    short ret =  TD_DbPINVOKE.OdDbArcDimension_arcSymbolType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Sets the arc symbol type.
  /// </summary>
  public void setArcSymbolType(short arcSymbolType) {
    // The short is passed through without range checking, so any value reaches the native setter.
    TD_DbPINVOKE.OdDbArcDimension_setArcSymbolType(swigCPtr, arcSymbolType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Reads the .dwg file data of this object.
  ///</summary>
  /// <remarks>   
  ///Returns Filer status. 
  ///
  ///</remarks>        
  /// <param name="pFiler">Pointer to the filer to be used for reading. </param>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // A read failure normally comes back as the returned OdResult, not as an exception. Callers
    // must check it.
    OdResult ret =  (OdResult) TD_DbPINVOKE.OdDbArcDimension_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Writes the .dwg file data of this object.
  ///</summary>
  /// <param name="pFiler">Pointer to the filer to be used for writing. </param>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    // There is no status to return, so a write failure only surfaces as an exception from the
    // pending check.
    TD_DbPINVOKE.OdDbArcDimension_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///Reads the .dxf file data of this object.
  ///</summary>
  /// <remarks>   
  ///Returns Filer status. 
  ///
  ///</remarks>        
  /// <param name="pFiler">Pointer to the filer to be used for reading. </param>
  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    OdResult ret =  (OdResult) TD_DbPINVOKE.OdDbArcDimension_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Writes the .dxf file data of this object.
  ///</summary>
  /// <param name="pFiler">Pointer to the filer to be used for writing. </param>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbArcDimension_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///This method retrieves the class id in the argument pointer.
  ///</summary>
  /// <remarks>   
  ///Returns eOk if successful, or an appropriate error code if not. 
  ///
  ///</remarks>        
  /// <param name="pClsid">  A pointer to the class ID. </param>    
  public override OdResult subGetClassID(IntPtr pClsid) {
    // pClsid is passed to the native call unchanged and must point to storage it can write the
    // class ID into.
    OdResult ret =  (OdResult) TD_DbPINVOKE.OdDbArcDimension_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Works on a raw pointer, so the native class name can be read without building a wrapper.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbArcDimension_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  ///Wrapper for method: OdDbEntity::gripStatus(const GripStat)
  ///</summary>
  public void vb_gripStatus(Teigha.Core.GripStat status) {
      // The vb_ members below only forward to inherited members and add no checks or error
      // handling of their own.
      gripStatus(status);
  }

  /// <summary>
  ///Wrapper for method: OdDbEntity::visibility()
  ///</summary>
  public Visibility vb_visibility() {
      return visibility();
  }

  /// <summary>
  ///Wrapper for method: OdDbDimension::textRotation()
  ///</summary>
  public double vb_textRotation() {
      return textRotation();
  }

  /// <summary>
  ///Wrapper for method: OdDbEntity::material()
  ///</summary>
  public string vb_material() {
      return material();
  }

  /// <summary>
  ///Wrapper for method: OdDbEntity::collisionType()
  ///</summary>
  public virtual CollisionType vb_collisionType() {
      // Virtual, unlike most vb_ forwarders here, so a subclass can override it separately from
      // collisionType.
      return collisionType();
  }

  /// <summary>
  ///Wrapper for method: OdDbEntity::linetype()
  ///</summary>
  public string vb_linetype() {
      return linetype();
  }

  /// <summary>
  ///Wrapper for method: OdDbEntity::lineWeight()
  ///</summary>
  public Teigha.Core.LineWeight vb_lineWeight() {
      return lineWeight();
  }

  /// <summary>
  ///Wrapper for method: OdDbEntity::drawableType()
  ///</summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      return drawableType();
  }

}

}
