/*
 * Wraps a native three-point angular dimension entity as a managed OdDbDimension subclass,
 * forwarding each accessor, setter and filer call to TD_DbPINVOKE through a HandleRef to the
 * native pointer. Instances come from cast or createObject, which choose who owns the native
 * object based on whether a Teigha memory transaction is current. Dispose deletes the native
 * object only when this wrapper owns it. After every native call, an exception recorded on the
 * native side is rethrown as a .NET exception. The vb_ methods expose inherited members under
 * alternative names.
 */
namespace Teigha.TD {
 using System;
 using System.Runtime.InteropServices;
 
 public class OdDb3PointAngularDimension : OdDbDimension {
  /// <summary>
  /// Pointer to the native object as this class sees it; the base class is handed the upcast
  /// pointer instead, so the two are kept separately.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDb3PointAngularDimension(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDb3PointAngularDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDb3PointAngularDimension obj) {
    // A null wrapper maps to a zero handle, so the native functions receive a null pointer rather
    // than a .NET null reference.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
 
 
  /// <summary>
  /// Runs under a lock on this instance so concurrent disposals cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      // A zero handle means the native side was already released, which makes repeated Dispose
      // calls harmless here.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete call, so even a re-entrant Dispose
          // cannot delete the same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDb3PointAngularDimension(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so a non-owning
        // wrapper also stops referring to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class disposal runs in every case, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }   
  
 public static new OdDb3PointAngularDimension cast(Teigha.Core.OdRxObject pObj) { 
// The current transaction is read before the native cast so that the ownership choice below uses
// it.
Teigha.Core.MemoryTransaction mTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr ptr = TD_DbPINVOKE.OdDb3PointAngularDimension_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
  OdDb3PointAngularDimension ret = null;
		if (mTr != null) {
		// With a transaction, an owning wrapper is registered with it and a second, non-owning
		// wrapper over the same pointer is returned, so deletion rests with the registered wrapper
		// and not with the caller's object.
		mTr.AddObject((IDisposable)(OdDb3PointAngularDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3PointAngularDimension), ptr, true));
		ret = (OdDb3PointAngularDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3PointAngularDimension), ptr, false);
		} else {
		   // Without a transaction the returned wrapper owns the native object and deletes it when
		   // disposed.
		   ret = (OdDb3PointAngularDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3PointAngularDimension), ptr, true);
		}
    // The pending-exception check comes after the wrappers are built, so a failed native cast can
    // still leave a wrapper registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership, so disposing it never deletes the native
  /// descriptor.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() { Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDb3PointAngularDimension_desc(), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public override Teigha.Core.OdRxClass isA() { Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDb3PointAngularDimension_isA(swigCPtr), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// The protocol extension object is also returned as a non-owning wrapper.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) { Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDb3PointAngularDimension_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
 /// <summary>
 /// Creates a new native object and applies the same transaction-dependent ownership split as cast.
 /// </summary>
 public static OdDb3PointAngularDimension createObject() { 
Teigha.Core.MemoryTransaction mTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
  IntPtr ptr = TD_DbPINVOKE.OdDb3PointAngularDimension_createObject();
  OdDb3PointAngularDimension ret = null;
		if (mTr != null) {
		mTr.AddObject((IDisposable)(OdDb3PointAngularDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3PointAngularDimension), ptr, true));
		ret = (OdDb3PointAngularDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3PointAngularDimension), ptr, false);
		} else {
		   ret = (OdDb3PointAngularDimension)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDb3PointAngularDimension), ptr, true);
		}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point is wrapped with ownership set, so the returned OdGePoint3d is responsible for the
  /// native point it receives.
  /// </summary>
  public Teigha.Core.OdGePoint3d arcPoint() { Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb3PointAngularDimension_arcPoint(swigCPtr), true); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Only the argument's native pointer is passed; a null point reaches the native setter as a null
  /// pointer.
  /// </summary>
  public void setArcPoint(Teigha.Core.OdGePoint3d arcPoint) { TD_DbPINVOKE.OdDb3PointAngularDimension_setArcPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arcPoint));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
  public Teigha.Core.OdGePoint3d xLine1Point() { Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb3PointAngularDimension_xLine1Point(swigCPtr), true); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void setXLine1Point(Teigha.Core.OdGePoint3d xLine1Point) { TD_DbPINVOKE.OdDb3PointAngularDimension_setXLine1Point(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(xLine1Point));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
  public Teigha.Core.OdGePoint3d xLine2Point() { Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb3PointAngularDimension_xLine2Point(swigCPtr), true); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void setXLine2Point(Teigha.Core.OdGePoint3d xLine2Point) { TD_DbPINVOKE.OdDb3PointAngularDimension_setXLine2Point(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(xLine2Point));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
  public Teigha.Core.OdGePoint3d centerPoint() { Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDb3PointAngularDimension_centerPoint(swigCPtr), true); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  /// <summary>
  /// Reads a native boolean flag; setExtArcOn below writes the same flag.
  /// </summary>
  public bool extArcOn() { bool ret = TD_DbPINVOKE.OdDb3PointAngularDimension_extArcOn(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
  public void setExtArcOn(bool value) { TD_DbPINVOKE.OdDb3PointAngularDimension_setExtArcOn(swigCPtr, value);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The centre point has its own setter, separate from the arc and extension-line points.
  /// </summary>
  public void setCenterPoint(Teigha.Core.OdGePoint3d centerPoint) { TD_DbPINVOKE.OdDb3PointAngularDimension_setCenterPoint(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(centerPoint));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// The native call returns an int that is cast to OdResult without range checking.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) { int ret = TD_DbPINVOKE.OdDb3PointAngularDimension_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return (Teigha.Core.OdResult)ret; }
  /// <summary>
  /// Writing returns nothing, so native failures surface only through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) { TD_DbPINVOKE.OdDb3PointAngularDimension_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) { int ret = TD_DbPINVOKE.OdDb3PointAngularDimension_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return (Teigha.Core.OdResult)ret; }
  public override void dxfOutFields(OdDbDxfFiler pFiler) { TD_DbPINVOKE.OdDb3PointAngularDimension_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) { int ret = TD_DbPINVOKE.OdDb3PointAngularDimension_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return (Teigha.Core.OdResult)ret; }
  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) { TD_DbPINVOKE.OdDb3PointAngularDimension_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
  /// <summary>
  /// pClsid is handed to the native side unchanged; the caller must supply a valid buffer pointer.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) { int ret = TD_DbPINVOKE.OdDb3PointAngularDimension_subGetClassID(swigCPtr, pClsid); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return (Teigha.Core.OdResult)ret; }
  
  /// <summary>
  /// Static and taking a raw pointer, so the class name can be read without a managed wrapper; new
  /// hides the base version.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) { string ret = TD_DbPINVOKE.OdDb3PointAngularDimension_getRealClassName(ptr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

   
 /// <summary>
 /// Forwards to the inherited gripStatus under a separate name.
 /// </summary>
 public void vb_gripStatus(Teigha.Core.GripStat status) { this.gripStatus(status); }

  
 public Visibility vb_visibility() { return this.visibility(); }

  
 public double vb_textRotation() { return this.textRotation(); }

  
 public string vb_material() { return this.material(); }

  
 /// <summary>
 /// Virtual, so subclasses can change what this alias returns independently of collisionType.
 /// </summary>
 public virtual CollisionType vb_collisionType() { return this.collisionType(); }

  
 public string vb_linetype() { return this.linetype(); }

  
 public Teigha.Core.LineWeight vb_lineWeight() { return this.lineWeight(); }
  
 

  
 /// <summary>
 /// Also virtual, unlike the other aliases, which always return the inherited member's result.
 /// </summary>
 public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return this.drawableType(); }

 
}

 
}
