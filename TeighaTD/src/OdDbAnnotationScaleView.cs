/*
 * Wraps a native annotation scale view, a specialised annotation scale. Name, units and scale
 * members are inherited from OdDbAnnotationScale and use the pointer handed to that base at
 * construction. This class adds only its own type identity, creation, casting and collection name.
 * Wrappers come from cast or createObject, which register an owning copy with the current memory
 * transaction when one is active, and Dispose deletes the native object through the view's own
 * entry point.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbAnnotationScaleView : OdDbAnnotationScale {
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAnnotationScaleView(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAnnotationScaleView_SWIGUpcast(cPtr), cMemoryOwn) {
    // This keeps the pointer as the view type for the native calls declared here, while inherited
    // members use the converted copy held by the base.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAnnotationScaleView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is shared with the base class, so clearing it here before the delete makes
        // the base Dispose skip its own delete and only reset its handle. The native object is
        // therefore released once, through the view's delete entry.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAnnotationScaleView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbAnnotationScaleView cast(OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // With a transaction, the owning wrapper goes to the transaction and the caller gets a wrapper
    // built with the flag false over the same pointer. Without a transaction, the caller's wrapper
    // is built with the flag true.
    IntPtr retCppPointer = TD_DbPINVOKE.OdDbAnnotationScaleView_cast(OdRxObject.getCPtr(pObj));
    OdDbAnnotationScaleView retVal = null;
    if (mt != null) {
       mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScaleView), retCppPointer, true) as global::System.IDisposable);
       retVal = (OdDbAnnotationScaleView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScaleView) , retCppPointer, false);
    } else {
       retVal = (OdDbAnnotationScaleView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScaleView) , retCppPointer, true);
    }
    // Native errors from the cast surface here, after both wrappers have been built.
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static OdRxClass desc() {
     OdRxClass retVal = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass) , TD_DbPINVOKE.OdDbAnnotationScaleView_desc(), false);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override OdRxClass isA() {
     // The class reported is the native object's own class, which can differ from the wrapper's
     // type.
     OdRxClass retVal = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass) , TD_DbPINVOKE.OdDbAnnotationScaleView_isA(swigCPtr), false);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
     OdRxObject retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject) , TD_DbPINVOKE.OdDbAnnotationScaleView_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static OdDbAnnotationScaleView createObject() {
    global::Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // This follows the same transaction handling as cast, for a freshly created native view.
    IntPtr retCppPointer = TD_DbPINVOKE.OdDbAnnotationScaleView_createObject();
    OdDbAnnotationScaleView retVal = null;
    if (mt != null) {
       mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScaleView), retCppPointer, true) as global::System.IDisposable);
       retVal = (OdDbAnnotationScaleView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScaleView) , retCppPointer, false);
    } else {
       retVal = (OdDbAnnotationScaleView)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScaleView) , retCppPointer, true);
    }
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override String collectionName() {
    // This overrides the base version, so a view reports the collection name from the view's own
    // native entry point rather than the plain scale one.
    string retVal = TD_DbPINVOKE.OdDbAnnotationScaleView_collectionName(swigCPtr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // This has the same signature as the base class method, so callers reach one or the other
    // depending on which class they name. It reads the native name straight from the raw pointer.
    string retVal = TD_DbPINVOKE.OdDbAnnotationScaleView_getRealClassName(ptr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

}

}
