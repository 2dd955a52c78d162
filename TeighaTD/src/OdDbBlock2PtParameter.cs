/*
 * Exposes a native two-point block parameter to .NET by forwarding each call, with the held native
 * pointer, to a matching TD_DbPINVOKE entry point. The result comes back as a managed value or
 * wrapper. After every native call the code checks SWIGPendingException and rethrows any error the
 * native side recorded, so failures surface as managed exceptions rather than return codes. Calls
 * that hand back a reference-counted object (cast, createObject, getAssociatedGrip) consult the
 * current MemoryTransaction to decide which wrapper owns that reference. Dispose deletes the
 * native object only while this wrapper still owns it.
 */
namespace Teigha.TD {

using global::System;
using global::System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbBlock2PtParameter : OdDbBlockParameter {
  /// <summary>
  /// This is the native pointer as this class sees it; the base class receives the upcast form of
  /// the same address, and Dispose zeroes this one before calling the base class's Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cMemoryOwn decides whether this wrapper deletes the native object on Dispose; the pointer is
  /// upcast first so the base holds an address valid for its own type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbBlock2PtParameter(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbBlock2PtParameter_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so callers can pass possibly null
  /// objects straight into native calls.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbBlock2PtParameter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock on the instance keeps two concurrent Dispose calls from both seeing a live, owned
  /// handle and deleting it twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the native delete, so a repeated Dispose finds swigCMemOwn
        // false and skips deletion; a non-owning wrapper only forgets the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbBlock2PtParameter(swigCPtr);
        }
        // Zeroing the handle makes the guard above fail on re-entry, and later calls pass a zero
        // pointer rather than a freed address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs whether or not this level had anything to release.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native side performs the cast and returns a smart pointer that is wrapped here; what a
  /// mismatched type yields is decided natively.
  /// </summary>
  public static OdDbBlock2PtParameter cast(OdRxObject pObj) {
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr smartPointer = TD_DbPINVOKE.OdDbBlock2PtParameter_cast(OdRxObject.getCPtr(pObj));
    OdDbBlock2PtParameter ret = null;
    // With an active transaction, two wrappers are built over the same pointer. The owning one is
    // registered with the transaction, and the caller gets a non-owning one, so only one of them
    // releases the native reference.
    if(tr != null)
    {
      
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock2PtParameter), smartPointer, true));
      ret = (OdDbBlock2PtParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock2PtParameter), smartPointer, false);
    }
    else
    {
      // Without a transaction, the caller's wrapper owns the reference and releases it on Dispose.
      ret = (OdDbBlock2PtParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock2PtParameter), smartPointer, true);
    }
    // The pending-exception check runs after wrapping, so in the transaction path the owning
    // wrapper is already registered when the exception is thrown.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped without ownership (false), so disposing the wrapper never
  /// deletes the native descriptor; isA and queryX below follow the same rule.
  /// </summary>
  public static OdRxClass desc() {
	OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlock2PtParameter_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbBlock2PtParameter_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = (OdRxObject) Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbBlock2PtParameter_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native instance, with ownership assigned by the same transaction rule as cast.
  /// </summary>
  public static OdDbBlock2PtParameter createObject() {
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr smartPointer = TD_DbPINVOKE.OdDbBlock2PtParameter_createObject() ;
    OdDbBlock2PtParameter ret = null;
    if(tr != null)
    {
      
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock2PtParameter), smartPointer, true));
      ret = (OdDbBlock2PtParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock2PtParameter), smartPointer, false);
    }
    else
    {
      ret = (OdDbBlock2PtParameter) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlock2PtParameter), smartPointer, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status arrives as an int and is cast to OdResult unchanged; a number with no named
  /// member still comes back as that number.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlock2PtParameter_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbBlock2PtParameter_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point wrapper is created with ownership true, so the returned OdGePoint3d owns what the
  /// native call handed back; the other point getters and normal do the same.
  /// </summary>
  public OdGePoint3d basePoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlock2PtParameter_basePoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d endPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlock2PtParameter_endPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Nothing is cached on the managed side, so each call reads the value from native code again.
  /// </summary>
  public double distance() {
    double ret = TD_DbPINVOKE.OdDbBlock2PtParameter_distance(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double angle() {
    double ret = TD_DbPINVOKE.OdDbBlock2PtParameter_angle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ParameterBaseLocation baseLocation() {
    int ret = TD_DbPINVOKE.OdDbBlock2PtParameter_baseLocation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (ParameterBaseLocation)ret;
  }

  /// <summary>
  /// The definition and updated getters and setters form parallel groups, each reading or writing
  /// its own native value; this class does not relate them to one another.
  /// </summary>
  public OdGePoint3d definitionBasePoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlock2PtParameter_definitionBasePoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d definitionEndPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlock2PtParameter_definitionEndPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double definitionDistance() {
    double ret = TD_DbPINVOKE.OdDbBlock2PtParameter_definitionDistance(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double definitionAngle() {
    double ret = TD_DbPINVOKE.OdDbBlock2PtParameter_definitionAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d updatedBasePoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlock2PtParameter_updatedBasePoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGePoint3d updatedEndPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbBlock2PtParameter_updatedEndPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double updatedDistance() {
    double ret = TD_DbPINVOKE.OdDbBlock2PtParameter_updatedDistance(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double updatedAngle() {
    double ret = TD_DbPINVOKE.OdDbBlock2PtParameter_updatedAngle(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d normal() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbBlock2PtParameter_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both enums cross as their int values, and the returned grip follows the transaction ownership
  /// rule used by cast.
  /// </summary>
  public OdDbBlockGrip getAssociatedGrip(OdDbBlockParameter.ParameterComponent arg0, OpenMode arg1) {
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr smartPointer = TD_DbPINVOKE.OdDbBlock2PtParameter_getAssociatedGrip(swigCPtr, (int)arg0, (int)arg1) ;
    OdDbBlockGrip ret = null;
    if(tr != null)
    {
      
      tr.AddObject(Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), smartPointer, true));
      ret = (OdDbBlockGrip) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), smartPointer, false);
    }
    else
    {
      ret = (OdDbBlockGrip) Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbBlockGrip), smartPointer, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void graphEvalEnd(bool arg0) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_graphEvalEnd(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The action goes through getCPtr, so a null action reaches native code as a zero pointer rather
  /// than causing a managed exception.
  /// </summary>
  public bool parameterComponentHasAction(OdDbBlockParameter.ParameterComponent arg0, OdDbBlockAction arg1) {
    bool ret = TD_DbPINVOKE.OdDbBlock2PtParameter_parameterComponentHasAction(swigCPtr, (int)arg0, OdDbBlockAction.getCPtr(arg1));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is sent as its int value, and baseLocation casts the stored int back, so a stored 1
  /// is returned as mid.
  /// </summary>
  public void setBaseLocation(OdDbBlock2PtParameter.ParameterBaseLocation arg0) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_setBaseLocation(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the point's native handle is passed here; what native code keeps from it is decided on
  /// the native side.
  /// </summary>
  public void setBasePoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_setBasePoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEndPoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_setEndPoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefinitionBasePoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_setDefinitionBasePoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDefinitionEndPoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_setDefinitionEndPoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUpdatedBasePoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_setUpdatedBasePoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setUpdatedEndPoint(OdGePoint3d arg0) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_setUpdatedEndPoint(swigCPtr, OdGePoint3d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The matrix is passed as a native handle; because this method is virtual, a subclass may
  /// override it to change or bypass the native call.
  /// </summary>
  public virtual void stretch(OdGeMatrix3d m) {
    TD_DbPINVOKE.OdDbBlock2PtParameter_stretch(swigCPtr, OdGeMatrix3d.getCPtr(m));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works on a raw pointer, so it can be called without a wrapper instance.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbBlock2PtParameter_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members return the inherited accessor's value unchanged under another name.
  /// </summary>
  public virtual string vb_name() {
    return name();
  }

  public virtual OdDbBlockElement.HistoryCompression vb_historyCompression() {
    return historyCompression();
  }

  public uint vb_nodeId() {
    return nodeId();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

  /// <summary>
  /// The numbers start = 0 and mid = 1 are what is sent to and read back from native code, so
  /// renumbering a member changes the value that gets stored.
  /// </summary>
  public enum ParameterBaseLocation {
    start = 0,
    mid = 1
  }

}

}
