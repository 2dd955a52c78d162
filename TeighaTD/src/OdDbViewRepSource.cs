/*
 * Wraps a native view-rep source object whose own query, type, reports its source kind as an
 * OdDbViewRep.SourceType. Lifetime follows the same pattern as the section definition above.
 * createObject and cast wrap the native pointer and hand a wrapper to any active memory
 * transaction. Dispose deletes the native object only while this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbViewRepSource : OdDbObject {
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbViewRepSource(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbViewRepSource_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbViewRepSource obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle after it turn a repeated call into
  /// a no-op here, though base.Dispose still runs each time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbViewRepSource(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbViewRepSource cast(OdRxObject pObj) {
    MemoryTransaction mTrans = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // A null pObj becomes a zero handle through getCPtr, so the native cast receives a null
    // pointer rather than this method throwing.
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepSource_cast(OdRxObject.getCPtr(pObj));
    OdDbViewRepSource ret = null;
    if(null != mTrans)
    {
      mTrans.AddObject((OdDbViewRepSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSource), cPtr, true));
      ret = (OdDbViewRepSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSource), cPtr, false);
    } else {
      ret = (OdDbViewRepSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSource), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepSource_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbViewRepSource_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbViewRepSource_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdDbViewRepSource createObject() {
    MemoryTransaction mTrans = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbViewRepSource_createObject();
    OdDbViewRepSource ret = null;
    if(null != mTrans)
    {
      mTrans.AddObject((OdDbViewRepSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSource), cPtr, true));
      ret = (OdDbViewRepSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSource), cPtr, false);
    } else {
      ret = (OdDbViewRepSource)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbViewRepSource), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so a derived wrapper can override it; the native int is cast without validation, so an
  /// undeclared value still comes back typed as SourceType.
  /// </summary>
  public virtual OdDbViewRep.SourceType type() {
    int ret = TD_DbPINVOKE.OdDbViewRepSource_type(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (OdDbViewRep.SourceType)ret;
  }

  protected static new string getRealClassName( /*OdRxObject*/ IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbViewRepSource_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Routes through the virtual type(), so an override in a derived wrapper changes what this
  /// returns too.
  /// </summary>
  public virtual OdDbViewRep.SourceType vb_type() {
    return type();
  }

  public virtual OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}

}
