/*
 * Wraps a native annotation scale object so managed code can read and change its name, paper units
 * and drawing units, read its scale and test it against a scale id. Each member passes the raw
 * handle to a native entry point, then rethrows any exception the native side queued during the
 * call. Instances come from cast or createObject, which tie a wrapper to the current memory
 * transaction when one is active. Dispose deletes the native object only while this wrapper still
 * holds ownership.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbAnnotationScale : OdDbObjectContext {
  private HandleRef swigCPtr;
  object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAnnotationScale(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAnnotationScale_SWIGUpcast(cPtr), cMemoryOwn) {
    // The base class receives the pointer converted to its own type, while this field keeps the
    // unconverted pointer for the native calls declared in this class.
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAnnotationScale obj) {
    // A null wrapper maps to a zero handle, so it can be passed to native calls as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after it, so a second
  /// Dispose skips both steps and this class deletes the native object at most once. The base class
  /// is disposed in every case, including for non-owning wrappers.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAnnotationScale(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdDbAnnotationScale cast(OdRxObject pObj) {
    // With an active transaction, two wrappers share the native pointer. The one built with the
    // owning flag true goes to the transaction, and the one returned is built with the flag false.
    // Without a transaction, the returned wrapper is built with the flag true.
    global::Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr retCppPointer = TD_DbPINVOKE.OdDbAnnotationScale_cast(OdRxObject.getCPtr(pObj));
    OdDbAnnotationScale retVal = null;
    if (mt != null) {
       mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale), retCppPointer, true) as global::System.IDisposable);
       retVal = (OdDbAnnotationScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale) , retCppPointer, false);
    } else {
       retVal = (OdDbAnnotationScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale) , retCppPointer, true);
    }
    // This runs only after the wrapper is built, so an exception queued by the native cast still
    // reaches the caller instead of a wrapper.
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static OdRxClass desc() {
     // Class descriptor wrappers are built with the owning flag false and are not registered with
     // any transaction.
     OdRxClass retVal = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass) , TD_DbPINVOKE.OdDbAnnotationScale_desc(), false);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override OdRxClass isA() {
     OdRxClass retVal = (OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass) , TD_DbPINVOKE.OdDbAnnotationScale_isA(swigCPtr), false);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
     // The result is a plain OdRxObject wrapper over whatever protocol extension the native object
     // reports for the given class, and callers cast it to the type they expect.
     OdRxObject retVal = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject) , TD_DbPINVOKE.OdDbAnnotationScale_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public static OdDbAnnotationScale createObject() {
    global::Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // This uses the same ownership split as cast, applied to a newly created native object.
    IntPtr retCppPointer = TD_DbPINVOKE.OdDbAnnotationScale_createObject();
    OdDbAnnotationScale retVal = null;
    if (mt != null) {
       mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale), retCppPointer, true) as global::System.IDisposable);
       retVal = (OdDbAnnotationScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale) , retCppPointer, false);
    } else {
       retVal = (OdDbAnnotationScale)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAnnotationScale) , retCppPointer, true);
    }
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override String getName() {
    string retVal = TD_DbPINVOKE.OdDbAnnotationScale_getName(swigCPtr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override OdResult setName(string name) {
    // Failures reported as an OdResult code are returned, not thrown, so callers must check the
    // code. Only errors queued by the native layer become exceptions.
    OdResult retVal = (OdResult)TD_DbPINVOKE.OdDbAnnotationScale_setName(swigCPtr, name);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override IntPtr uniqueIdentifier() {
    IntPtr retVal = TD_DbPINVOKE.OdDbAnnotationScale_uniqueIdentifier(swigCPtr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override String collectionName() {
    string retVal = TD_DbPINVOKE.OdDbAnnotationScale_collectionName(swigCPtr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public override void copyFrom(OdRxObject pSource) {
    TD_DbPINVOKE.OdDbAnnotationScale_copyFrom(swigCPtr, OdRxObject.getCPtr(pSource));
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual double getPaperUnits() {
    double retVal = TD_DbPINVOKE.OdDbAnnotationScale_getPaperUnits(swigCPtr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual OdResult setPaperUnits(double dPaperUnits) {
    OdResult retVal = (OdResult)TD_DbPINVOKE.OdDbAnnotationScale_setPaperUnits(swigCPtr, dPaperUnits);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual double getDrawingUnits() {
    double retVal = TD_DbPINVOKE.OdDbAnnotationScale_getDrawingUnits(swigCPtr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual OdResult setDrawingUnits(double dDrawingUnits) {
    OdResult retVal = (OdResult)TD_DbPINVOKE.OdDbAnnotationScale_setDrawingUnits(swigCPtr, dDrawingUnits);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual OdResult getScale(out double dScale) {
    // The scale arrives through the out parameter, and callers should check the returned code
    // before using that value.
    OdResult retVal = (OdResult)TD_DbPINVOKE.OdDbAnnotationScale_getScale(swigCPtr, out dScale);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual bool getIsTemporaryScale() {
    bool retVal = TD_DbPINVOKE.OdDbAnnotationScale_getIsTemporaryScale(swigCPtr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  public virtual bool matchScaleId(global::System.IntPtr id) {
    // The id is passed as a raw pointer-sized value, not as a wrapper.
    bool retVal = TD_DbPINVOKE.OdDbAnnotationScale_matchScaleId(swigCPtr, id);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

  /// <summary>
  /// Because this method is static and takes a raw pointer, it reads the native class name without
  /// needing a wrapper of the matching type.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string retVal = TD_DbPINVOKE.OdDbAnnotationScale_getRealClassName(ptr);
    if(TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return retVal;
  }

}

}
