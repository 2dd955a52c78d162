namespace Teigha.TD {

using System;

#pragma warning disable 1591

public class OdDbExtrudedSurface : OdDbSurface {
  /// <summary>
  /// Hides the base handle so this class keeps the pointer as given, while the base class holds the
  /// upcast pointer; calls made here must pass this field.
  /// </summary>
  private new System.Runtime.InteropServices.HandleRef swigCPtr;
  private new object locker = new object();

  
/// <summary>
/// Internal - Interlop constructor.
/// </summary>
/// <param name="cPtr">Internal - C++ native object pointer.</param>
/// <param name="cMemoryOwn">Internal - Memory ownership flag.</param>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public OdDbExtrudedSurface(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbExtrudedSurface_SWIGUpcast(cPtr), cMemoryOwn) {
  // The base constructor received the pointer after the upcast call and this field keeps the one
  // passed in, so the two handles may not hold the same address.
  swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
}

/// <summary>
/// Internal - Return underlaying pointer in C++ world for given managed object (required for interlop)
/// </summary>
/// <param name="obj">Managed object.</param>
/// <returns>Unmanaged C++ object pointer.</returns>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbExtrudedSurface obj) {
    // A null wrapper maps to a handle over IntPtr.Zero, so the native side receives a null pointer
    // rather than the call throwing in managed code.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero)
                         : obj.swigCPtr;
}

protected override void Dispose(bool disposing) {
  // Runs under a lock on the instance so two Dispose calls cannot both reach the native delete.
  lock (this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        // The ownership flag is cleared before the native delete, so a second Dispose after this
        // point never deletes the same object twice.
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdDbExtrudedSurface(swigCPtr);
      }
      // The handle is zeroed even when this wrapper did not own the object, so later calls through
      // this wrapper pass a null pointer instead of a freed one.
      swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    // The base class is disposed every time, including when this handle was already zero.
    base.Dispose(disposing);
  }
}

  /************************************************************************/
  /* OdDbExtrudedSurface natively defines methods:                        */
  /************************************************************************/
  /// <summary>
  /// Static cast operator for OdDbExtrudedSurface
  /// </summary> 
  /// <param name="pObj">Source object.</param>
  /// <returns>Result object.</returns>
  public static new OdDbExtrudedSurface cast(Teigha.Core.OdRxObject pObj) {
    // With an active memory transaction, one owning wrapper is registered with the transaction and
    // a second, non-owning wrapper is returned. The native object is then released by the
    // transaction, not by the returned object. With no transaction, the returned wrapper owns it.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr instance = TD_DbPINVOKE.OdDbExtrudedSurface_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbExtrudedSurface result = null;
    if (mt != null) {
      mt.AddObject((OdDbExtrudedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbExtrudedSurface), instance, true));
      result = (OdDbExtrudedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbExtrudedSurface), instance, false);
    } else {
      result = (OdDbExtrudedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbExtrudedSurface), instance, true);
    }
    // The native call stores any error it raised instead of throwing across the boundary; the
    // check must follow each call so the error surfaces before the result is used.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Returns class descriptor for OdDbExtrudedSurface
  /// </summary>
  /// <returns>Result class descriptor.</returns>
  public static Teigha.Core.OdRxClass desc() {
    // Wrapped with ownership false, so disposing the returned descriptor never deletes the native
    // class descriptor.
    Teigha.Core.OdRxClass result = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbExtrudedSurface_desc(), false); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Returns a pointer to the class descriptor for this object.
  /// </summary>
  /// <returns>Teigha.Core.OdRxClass.</returns>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass result = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbExtrudedSurface_isA(swigCPtr), false); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// API protocol extension function.
  /// </summary>
  /// <param name="protocolClass">Protocol class</param>
  /// <returns> Returns protocol extension object pointer.</returns>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol extension object is wrapped without ownership; its native lifetime is not tied
    // to the returned wrapper.
    Teigha.Core.OdRxObject result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbExtrudedSurface_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false); 
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Create new instance of OdDbExtrudedSurface 
  /// </summary>
  /// <returns>Wrapper object for instance object handle.</returns>
  public static OdDbExtrudedSurface createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Follows the same transaction rule as cast: inside a transaction the caller gets a non-owning
    // wrapper.
    IntPtr instance = TD_DbPINVOKE.OdDbExtrudedSurface_createObject();
    OdDbExtrudedSurface result = null;
    if (mt != null) {
      mt.AddObject((OdDbExtrudedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbExtrudedSurface), instance, true));
      result = (OdDbExtrudedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbExtrudedSurface), instance, false);
    } else {
      result = (OdDbExtrudedSurface)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbExtrudedSurface), instance, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Create extruded surface.
  /// </summary>
  /// <returns>
  /// Returns error status.
  /// </returns>
  /// <param name="directionVec">Direction vector</param>
  /// <param name="sweepOptions">Sweep options</param>
  /// <param name="pSweepEnt">Entity of sweep</param>
  /// <param name="pSat">DWG stream.</param>
  public virtual Teigha.Core.OdResult createExtrudedSurface(OdDbEntity pSweepEnt, Teigha.Core.OdGeVector3d directionVec, OdDbSweepOptions sweepOptions, Teigha.Core.OdStreamBuf pSat) {
    // Same as the three-argument overload, with the stream passed as an extra native argument.
    int result = TD_DbPINVOKE.OdDbExtrudedSurface_createExtrudedSurface__SWIG_0(swigCPtr, OdDbEntity.getCPtr(pSweepEnt), Teigha.Core.OdGeVector3d.getCPtr(directionVec), OdDbSweepOptions.getCPtr(sweepOptions), Teigha.Core.OdStreamBuf.getCPtr(pSat));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    // The native status arrives as an int and is cast to OdResult without a range check.
    return (Teigha.Core.OdResult)result;
  }

  /// <summary>
  /// Create extruded surface.
  /// </summary>
  /// <returns>
  /// Returns error status.
  /// </returns>
  /// <param name="directionVec">Direction vector</param>
  /// <param name="sweepOptions">Sweep options</param>
  /// <param name="pSweepEnt">Entity of sweep</param>
  public virtual Teigha.Core.OdResult createExtrudedSurface(OdDbEntity pSweepEnt, Teigha.Core.OdGeVector3d directionVec, OdDbSweepOptions sweepOptions) {
    int result = TD_DbPINVOKE.OdDbExtrudedSurface_createExtrudedSurface__SWIG_1(swigCPtr, OdDbEntity.getCPtr(pSweepEnt), Teigha.Core.OdGeVector3d.getCPtr(directionVec), OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)result;
  }

  /// <summary>
  /// Get sweep entity
  /// </summary>
  /// <returns>
  /// Returns entity of sweep
  /// </returns>
  public OdDbEntity getSweepEntity() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Follows the same transaction rule as cast, so the returned entity is non-owning whenever a
    // transaction is active.
    IntPtr instance = TD_DbPINVOKE.OdDbExtrudedSurface_getSweepEntity(swigCPtr);
    OdDbEntity result = null;
    if (mt != null) {
      mt.AddObject((OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), instance, true));
      result = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), instance, false);
    } else {
      result = (OdDbEntity)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEntity), instance, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Get sweep vector
  /// </summary>
  /// <returns>
  /// Returns sweep vector
  /// </returns>
  public Teigha.Core.OdGeVector3d getSweepVec() {
    // The wrapper is built with ownership true, so the returned vector's native memory belongs to
    // the caller's object.
    Teigha.Core.OdGeVector3d result = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbExtrudedSurface_getSweepVec(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Set sweep vector
  /// </summary>
  /// <param name="sweepVec">Sweep vector</param>
  /// <returns>
  /// Nothing
  /// </returns>
  public void setSweepVec(Teigha.Core.OdGeVector3d sweepVec) {
    TD_DbPINVOKE.OdDbExtrudedSurface_setSweepVec(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(sweepVec));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Get height
  /// </summary>
  /// <returns>
  /// Height
  /// </returns>
  public double getHeight() {
    double result = TD_DbPINVOKE.OdDbExtrudedSurface_getHeight(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Set height
  /// </summary>
  /// <param name="height">Height</param>
  public void setHeight(double height) {
    TD_DbPINVOKE.OdDbExtrudedSurface_setHeight(swigCPtr, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Get sweep options
  /// </summary>
  /// <param name="sweepOptions">Receives the sweep options</param>
  public void getSweepOptions(OdDbSweepOptions sweepOptions) {
    // Writes into the object the caller supplies instead of returning a new one, so the argument
    // must already exist.
    TD_DbPINVOKE.OdDbExtrudedSurface_getSweepOptions(swigCPtr, OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set sweep options
  /// </summary>
  /// <param name="sweepOptions">Sweep options</param>
  /// <returns>
  /// Nothing
  /// </returns>
  public void setSweepOptions(OdDbSweepOptions sweepOptions) {
    TD_DbPINVOKE.OdDbExtrudedSurface_setSweepOptions(swigCPtr, OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Set parameters of extruded surface
  /// </summary>
  /// <returns>
  /// Returns error status.
  /// </returns>
  /// <param name="sweepVec">Sweep vector</param>
  /// <param name="sweepOptions">Sweep options</param>
  public Teigha.Core.OdResult setExtrude(Teigha.Core.OdGeVector3d sweepVec, OdDbSweepOptions sweepOptions) {
    // Sets the vector and the options in a single native call and returns its status, unlike the
    // two separate void setters.
    int result = TD_DbPINVOKE.OdDbExtrudedSurface_setExtrude(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(sweepVec), OdDbSweepOptions.getCPtr(sweepOptions));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)result;
  }

  /// <summary>
  /// API function.
  /// </summary>
  /// <param name="xfm"> The Matrix of transformation</param>
  /// <returns> The status of the function</returns>
  public override Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
    int result = TD_DbPINVOKE.OdDbExtrudedSurface_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)result;
  }

  /// <summary>
  /// API function.
  /// </summary>
  /// <param name="pFiler">OdDbDwgFiler interface pointer.</param>
  /// <returns>Returns !OdResult value</returns>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int result = TD_DbPINVOKE.OdDbExtrudedSurface_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)result;
  }

  /// <summary>
  /// API function.
  /// </summary>
  /// <param name="pFiler">OdDbDwgFiler interface pointer.</param>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbExtrudedSurface_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// API function.
  /// </summary>
  /// <param name="pFiler">OdDbDxfFiler interface pointer.</param>
  /// <returns>Returns !OdResult value</returns>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int result = TD_DbPINVOKE.OdDbExtrudedSurface_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)result;
  }

  /// <summary>
  /// API function.
  /// </summary>
  /// <param name="pFiler">OdDbDxfFiler interface pointer.</param>
  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbExtrudedSurface_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// API function.
  /// </summary>
  /// <param name="pClsid"> pClsid variable gets (IntPtr) GUID data.</param>
  /// <returns> The status of the function</returns>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    // The pointer is passed through unchanged; the caller must supply memory that the native call
    // can fill with the GUID.
    int result = TD_DbPINVOKE.OdDbExtrudedSurface_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)result;
  }

  /// <summary>
  /// Check is this dependent from other entity.
  /// </summary>
  /// <returns> The status of the function</returns>
  public virtual bool isDependent() {
    bool result = TD_DbPINVOKE.OdDbExtrudedSurface_isDependent(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  /// <summary>
  /// Works on a raw pointer with no wrapper instance and hides the base version of the same name.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string result = TD_DbPINVOKE.OdDbExtrudedSurface_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }
  
  /// <summary>
  /// These vb_ members only forward to the inherited member of the matching name and add no
  /// behaviour.
  /// </summary>
  public virtual IntPtr vb_body() {
    return body();
  }

  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }
  
  public Visibility vb_visibility() {
    return visibility();
  }
  
  public string vb_material() {
    return material();
  }
  
  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }
  
  public string vb_linetype() {
    return linetype();
  }
  
  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }
  
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}
#pragma warning restore 1591

}
