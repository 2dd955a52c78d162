/*
 * Wraps a native trace entity so managed code can create, cast, read, edit, file and draw it. Each
 * call passes the stored native pointer to a TD_DbPINVOKE function, then rethrows any exception
 * the native side queued in SWIGPendingException, so errors surface only after the call returns.
 * Ownership of the native object follows a flag. Dispose deletes the native object only while the
 * flag is set. cast and createObject choose the flag for their results by whether a MemoryManager
 * transaction is current. The vb_ methods forward to inherited accessors and convert their results
 * to the enum types the callers expect.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  
  using System.ComponentModel;

  public class OdDbTrace : OdDbEntity {
    /// <summary>
    /// Holds the native pointer for this level of the hierarchy, before the upcast. The `this`
    /// wrapper it carries keeps the managed object alive while a native call is using the pointer.
    /// Dispose resets it to a zero handle.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object ();

    /// <summary>
    /// The base class receives the upcast pointer, while this class keeps the original one.
    /// cMemoryOwn decides whether Dispose will delete the native object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]    
    public OdDbTrace(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTrace_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

		/// <summary>
		/// A null wrapper maps to a zero handle, so the native side receives a null pointer instead
		/// of the call failing in managed code.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbTrace obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The lock makes concurrent Dispose calls on one wrapper run one at a time.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      lock (this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          // The ownership flag is cleared before the delete call, so a second Dispose on an owning
          // wrapper cannot delete the same native object twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbTrace(swigCPtr);
          }
          // Zeroing the handle makes later calls through this wrapper pass a null pointer. It also
          // makes a repeated Dispose skip the delete block.
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        // The base class is disposed on every call, even when the handle was already zero, so its
        // own pointer is released as well.
        base.Dispose(disposing);
      }
    }
    
    /// <summary>
    /// Asks the native side to convert pObj to this type and wraps the pointer it returns. A null
    /// pObj is passed as a zero handle.
    /// </summary>
    public static OdDbTrace cast(Teigha.Core.OdRxObject pObj)
    {
      // The transaction is read before the native call, so it decides the ownership of the
      // wrappers built from the result.
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr retval = TD_DbPINVOKE.OdDbTrace_cast(Teigha.Core.OdRxObject.getCPtr (pObj));
      OdDbTrace retObj = null;
      // Inside a transaction the owning wrapper goes to the transaction and the caller gets the
      // non-owning one. Outside a transaction the caller gets a single owning wrapper and must
      // dispose it.
      if (mt != null)
      { 
        // We need to create 2 objects: 1) the object to add to the transaction
        // This object will not be called for disposing

        // 2) the object we will return as the result. This object will be external to the transaction
        // This is need so we can dispose it after the return to the user and remove the object from the heap
        // while the transaction still holds an object with a reference counter greater by 1.
        mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTrace), retval, true) as IDisposable);
        retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTrace), retval, false) as OdDbTrace;
      }
      else
      { 
        // This will behave as before. The methods of OdDbTrace that return a new DBRO 
        // went wrong in this case, because the memory was not managed by the 
        // managed memory_manager 
        retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTrace), retval, true) as OdDbTrace;
      }
      // This check runs after the wrappers are built. If a native error is pending, the owning
      // wrapper has already been registered with the transaction before the exception is thrown.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
    }

    /// <summary>
    /// The class descriptor is wrapped without ownership, so disposing the returned object leaves
    /// the native descriptor in place. The same holds for isA and queryX.
    /// </summary>
    public static new Teigha.Core.OdRxClass desc() {
      Teigha.Core.OdRxClass retval = Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTrace_desc(), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// Reports the runtime class of the native object, which can be a subclass when this wrapper
    /// came from a cast.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass retval = Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTrace_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// protocolClass is passed by its native pointer, and a null argument becomes a zero handle.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject retval = Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbTrace_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// Creates a new native trace and wraps it with the same transaction rule as cast: the caller
    /// owns the result only when no transaction is current.
    /// </summary>
    public static OdDbTrace createObject() {
      Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr retval = TD_DbPINVOKE.OdDbTrace_createObject();
      OdDbTrace retObj = null;
      if (mt != null)
      { 
        // We need to create 2 objects: 1) the object to add to the transaction
        // This object will not be called for disposing

        // 2) the object we will return as the result. This object will be external to the transaction
        // This is need so we can dispose it after the return to the user and remove the object from the heap
        // while the transaction still holds an object with a reference counter greater by 1.
        mt.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTrace), retval, true) as IDisposable);
        retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTrace), retval, false) as OdDbTrace;
      }
      else
      { 
        // This will behave as before. The methods of OdDbTrace that return a new DBRO 
        // went wrong in this case, because the memory was not managed by the 
        // managed memory_manager 
        retObj = Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTrace), retval, true) as OdDbTrace;
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retObj;
    }

    /// <summary>
    /// The point is not returned. It is written into pointValue through that argument's native
    /// pointer, so the caller must supply an allocated point. pointIndex is passed on without any
    /// range check on the managed side.
    /// </summary>
    public void getPointAt(int pointIndex, Teigha.Core.OdGePoint3d pointValue) {
      TD_DbPINVOKE.OdDbTrace_getPointAt(swigCPtr, pointIndex, Teigha.Core.OdGePoint3d.getCPtr(pointValue));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copies pointValue into the corner at pointIndex. As with getPointAt, the index is not
    /// checked here.
    /// </summary>
    public void setPointAt(int pointIndex, Teigha.Core.OdGePoint3d pointValue) {
      TD_DbPINVOKE.OdDbTrace_setPointAt(swigCPtr, pointIndex, Teigha.Core.OdGePoint3d.getCPtr(pointValue));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the native thickness value directly, with no conversion.
    /// </summary>
    public double thickness() {
      double retval = TD_DbPINVOKE.OdDbTrace_thickness(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public void setThickness(double vThickness) {
      TD_DbPINVOKE.OdDbTrace_setThickness(swigCPtr, vThickness);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public Teigha.Core.OdGeVector3d normal() {
      // The returned vector wrapper is created owning its native memory, so disposing it releases
      // that vector.
      Teigha.Core.OdGeVector3d retval = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbTrace_normal(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public void setNormal(Teigha.Core.OdGeVector3d geVector) {
      TD_DbPINVOKE.OdDbTrace_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(geVector));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override bool isPlanar() {
      bool retval = TD_DbPINVOKE.OdDbTrace_isPlanar(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// The native call fills gePlane through its pointer and sets gePlanarity through the out
    /// parameter. The OdResult return carries the status.
    /// </summary>
    public override Teigha.Core.OdResult getPlane(Teigha.Core.OdGePlane gePlane, out Planarity gePlanarity) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTrace_getPlane(swigCPtr, Teigha.Core.OdGePlane.getCPtr(gePlane), out gePlanarity);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }
    
    /// <summary>
    /// Reads this entity's fields from a DWG filer and returns the native status. The DXF and R12
    /// readers below follow the same pattern, and the out-field writers return nothing.
    /// </summary>
    public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTrace_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbTrace_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTrace_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbTrace_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the world-draw context by pointer and returns the native result flag unchanged.
    /// </summary>
    public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
      bool retval = TD_DbPINVOKE.OdDbTrace_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
      TD_DbPINVOKE.OdDbTrace_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTrace_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbTrace_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// pClsid is a raw pointer handed straight to the native call, so the caller must supply valid
    /// memory for the class id.
    /// </summary>
    public override Teigha.Core.OdResult subGetClassID(System.IntPtr pClsid) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTrace_subGetClassID(swigCPtr, pClsid);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// Applies the matrix to the native entity and reports success or failure through the returned
    /// OdResult.
    /// </summary>
    public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTrace_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// Each array argument is passed by its native pointer and filled on the native side. The type
    /// enum is cast to int for the call.
    /// </summary>
    public virtual Teigha.Core.OdResult subGetSubentPathsAtGsMarker(Teigha.Core.SubentType type, System.IntPtr gsMark, Teigha.Core.OdGePoint3d arg2, Teigha.Core.OdGeMatrix3d arg3, OdDbFullSubentPathArray subentPaths, OdDbObjectIdArray pEntAndInsertStack) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTrace_subGetSubentPathsAtGsMarker(swigCPtr, (int)type, gsMark, Teigha.Core.OdGePoint3d.getCPtr(arg2), Teigha.Core.OdGeMatrix3d.getCPtr(arg3), OdDbFullSubentPathArray.getCPtr(subentPaths), OdDbObjectIdArray.getCPtr(pEntAndInsertStack));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    public virtual Teigha.Core.OdResult subGetGsMarkersAtSubentPath(OdDbFullSubentPath subPath, Teigha.Core.OdGsMarkerArray gsMarkers) {
      Teigha.Core.OdResult retval = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbTrace_subGetGsMarkersAtSubentPath(swigCPtr, OdDbFullSubentPath.getCPtr(subPath), Teigha.Core.OdGsMarkerArray.getCPtr(gsMarkers));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// The returned matrix wrapper owns its native memory.
    /// </summary>
    public override Teigha.Core.OdGeMatrix3d getEcs() {
      Teigha.Core.OdGeMatrix3d retval = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbTrace_getEcs(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// Takes a raw pointer instead of an instance, so it can name the native class before any
    /// wrapper exists. It hides the base-class method of the same name.
    /// </summary>
    protected static new string getRealClassName(System.IntPtr ptr) {
      string retval = TD_DbPINVOKE.OdDbTrace_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return retval;
    }

    /// <summary>
    /// Forwards to the inherited gripStatus with the same argument.
    /// </summary>
    public void vb_gripStatus(Teigha.Core.GripStat status) {
      this.gripStatus(status);
    }

    /// <summary>
    /// Converts the inherited visibility result to Teigha.TD.Visibility. vb_collisionType and
    /// vb_drawableType do the same for their own enum types.
    /// </summary>
    public Teigha.TD.Visibility vb_visibility() {
      Teigha.TD.Visibility retval = (Teigha.TD.Visibility)this.visibility();
      return retval;
    }
    
    public string vb_material() {
      string retval = this.material();
      return retval;
    }
		
    public virtual Teigha.TD.CollisionType vb_collisionType() {
      Teigha.TD.CollisionType retval = (Teigha.TD.CollisionType)this.collisionType();
      return retval;
    }
		
    public string vb_linetype() {
      string retval = this.linetype();
      return retval;
    }
		
    public Teigha.Core.LineWeight vb_lineWeight() {
      Teigha.Core.LineWeight retval = this.lineWeight();
      return retval;
    }
		
    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      Teigha.Core.OdGiDrawable.DrawableType retval = (Teigha.Core.OdGiDrawable.DrawableType)this.drawableType();
      return retval;
    }
  }
}
