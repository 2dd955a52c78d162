/*
 * Wraps a native text context-data object so .NET code can read and set its alignment point,
 * position, rotation and horizontal mode, copy it from another object and read or write its DXF
 * fields. Each member forwards to a TD_DbPINVOKE entry point using the native pointer held in
 * swigCPtr, then rethrows any error the native side left pending. The factory methods cast and
 * createObject decide who owns the native object according to the current memory transaction, and
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  
  public class OdDbTextObjectContextData : OdDbAnnotScaleObjectContextData {
    /// <summary>
    /// Pointer typed as this class; the base class receives its own upcast pointer to the same
    /// native object, and Dispose zeroes this one.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();
    
    /// <summary>
    /// cMemoryOwn true makes this wrapper responsible for deleting the native object in Dispose;
    /// false leaves deletion to whatever else owns it.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbTextObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTextObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbTextObjectContextData obj) {
      // A null wrapper becomes a zero handle, so native calls receive a null pointer instead of
      // this method throwing.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // Clearing swigCMemOwn before the delete and zeroing the handle afterwards stops a
          // second Dispose call from deleting the same native object twice.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbTextObjectContextData(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        // Runs even when the handle was already zero, so the base class always gets to release its
        // own state.
        base.Dispose(disposing);
      }
    }
    
  public new static OdDbTextObjectContextData cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbTextObjectContextData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbTextObjectContextData ret = null;
    // With a transaction active, two wrappers share cPtr: the owning one is handed to the
    // transaction and the caller gets a non-owning one, so disposing the returned object leaves
    // deletion to the transaction's wrapper.
    if(null != mtr) {
      mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextObjectContextData), cPtr, true) as OdDbTextObjectContextData);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextObjectContextData), cPtr, false) as OdDbTextObjectContextData;
    } else {
      ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextObjectContextData), cPtr, true) as OdDbTextObjectContextData;
    }
    // Native errors are recorded as pending rather than thrown across the boundary; this check
    // turns them into a .NET exception once the call returns.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped with ownership false, so disposing the returned object does
    // not delete the native descriptor.
    Teigha.Core.OdRxClass ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTextObjectContextData_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTextObjectContextData_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The extension object is wrapped as a plain OdRxObject without ownership; callers cast it to
    // the protocol type they asked for.
    Teigha.Core.OdRxObject ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbTextObjectContextData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbTextObjectContextData createObject() {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbTextObjectContextData_createObject();
    OdDbTextObjectContextData ret = null;
    // Same ownership split as in cast, applied to a newly created native object.
    if(null != mtr) {
      mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextObjectContextData), cPtr, true) as OdDbTextObjectContextData);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextObjectContextData), cPtr, false) as OdDbTextObjectContextData;
    } else {
      ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextObjectContextData), cPtr, true) as OdDbTextObjectContextData;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGePoint2d alignmentPointInEcs() {
    // The point wrapper is created owning its native value (true), so disposing it frees that
    // value.
    Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbTextObjectContextData_alignmentPointInEcs(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.TextHorzMode horizontalMode() {
    // The mode comes back as an int and is cast without a range check, so a value outside
    // TextHorzMode yields an unnamed enum value.
    int ret = TD_DbPINVOKE.OdDbTextObjectContextData_horizontalMode(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.TextHorzMode)ret;
  }

  public virtual Teigha.Core.OdGePoint2d positionInEcs() {
    Teigha.Core.OdGePoint2d ret = new Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdDbTextObjectContextData_positionInEcs(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double rotation() {
    double ret = TD_DbPINVOKE.OdDbTextObjectContextData_rotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAlignmentPointInEcs(Teigha.Core.OdGePoint2d arg0) {
    TD_DbPINVOKE.OdDbTextObjectContextData_setAlignmentPointInEcs(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setHorizontalMode(Teigha.Core.TextHorzMode arg0) {
    // The enum is passed to the native side as its underlying int value.
    TD_DbPINVOKE.OdDbTextObjectContextData_setHorizontalMode(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setPositionInEcs(Teigha.Core.OdGePoint2d arg0) {
    TD_DbPINVOKE.OdDbTextObjectContextData_setPositionInEcs(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setRotation(double arg0) {
    TD_DbPINVOKE.OdDbTextObjectContextData_setRotation(swigCPtr, arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void copyFrom(Teigha.Core.OdRxObject arg0) {
    TD_DbPINVOKE.OdDbTextObjectContextData_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    // The native result code is mapped onto OdResult; a pending exception, if any, takes
    // precedence and is thrown instead of returning the code.
    int ret = TD_DbPINVOKE.OdDbTextObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbTextObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Static and taking a raw pointer, so the native class name can be read without a wrapper
    // instance.
    string ret = TD_DbPINVOKE.OdDbTextObjectContextData_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The vb_ members only forward to rotation, context and drawableType, returning exactly what
  /// those return.
  /// </summary>
  public virtual double vb_rotation() {
    return this.rotation();
  }

  public override OdDbObjectContext vb_context() {
    return this.context();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  }

}

}
