/*
 * Wraps a native symbol sketch object in a managed class. Each method passes its native handle
 * through TD_DbPINVOKE and then rethrows any exception the native call left pending. Instances
 * come from the constructor, cast or createObject. The last two register an owning wrapper with
 * the current MemoryTransaction when one exists and return a non-owning wrapper; otherwise they
 * return an owning one. Dispose deletes the native object at most once, and only while this
 * wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdRxSymbolSketch : OdRxSketchObject {
  /// <summary>
  /// Raw native pointer for this class, while the base class holds the upcast pointer; it becomes a
  /// zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdRxSymbolSketch(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdRxSymbolSketch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdRxSymbolSketch obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of this
    // line throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both reaching the native
    // delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before deleting means a repeated call cannot delete the same native
          // object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdRxSymbolSketch(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not this wrapper owned the object, so the base class always releases its
      // own handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With an active transaction, two wrappers share the one native pointer. The owning one goes to
  /// the transaction, which disposes it when the transaction ends. The returned one does not own
  /// the object, so disposing it leaves the native object alive. Without a transaction, the caller
  /// gets the owning wrapper.
  /// </summary>
  public static OdRxSymbolSketch cast(Teigha.Core.OdRxObject pObj) { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction(); IntPtr ret = TD_DbPINVOKE.OdRxSymbolSketch_cast(Teigha.Core.OdRxObject.getCPtr(pObj)); OdRxSymbolSketch obj = null; if(mt != null) { mt.AddObject((System.IDisposable)((OdRxSymbolSketch) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSymbolSketch), ret, true))); obj = (OdRxSymbolSketch) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSymbolSketch), ret, false); } else { obj = (OdRxSymbolSketch) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSymbolSketch), ret, true); } if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return obj; }

  /// <summary>
  /// Returns a non-owning wrapper around the native class descriptor, so disposing it never deletes
  /// the descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() { Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof( Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxSymbolSketch_desc(), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public override Teigha.Core.OdRxClass isA() { Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof( Teigha.Core.OdRxClass), TD_DbPINVOKE.OdRxSymbolSketch_isA(swigCPtr), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The result is typed only as OdRxObject and does not own the native object; callers must cast
  /// it to the protocol type themselves.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) { Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof( Teigha.Core.OdRxObject), TD_DbPINVOKE.OdRxSymbolSketch_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Follows the same ownership split as cast, depending on whether a MemoryTransaction is current.
  /// </summary>
  public static OdRxSymbolSketch createObject() { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction(); IntPtr ret = TD_DbPINVOKE.OdRxSymbolSketch_createObject(); OdRxSymbolSketch obj = null; if(mt != null) { mt.AddObject((System.IDisposable)((OdRxSymbolSketch) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSymbolSketch), ret, true))); obj = (OdRxSymbolSketch) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSymbolSketch), ret, false); } else { obj = (OdRxSymbolSketch) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxSymbolSketch), ret, true); } if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return obj; }

  /// <summary>
  /// The id wrapper is built with ownership true, so it owns the native id value that the call
  /// returns.
  /// </summary>
  public OdDbObjectId symbolObjId() { OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSymbolSketch_symbolObjId(swigCPtr), true); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Passes the id by its handle; a null id arrives at the native side as a null pointer.
  /// </summary>
  public void setSymbolObjId(OdDbObjectId arg0) { TD_DbPINVOKE.OdRxSymbolSketch_setSymbolObjId(swigCPtr, OdDbObjectId.getCPtr(arg0)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public OdDbObjectId childViewId() { OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSymbolSketch_childViewId(swigCPtr), true); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public void setChildViewId(OdDbObjectId arg0) { TD_DbPINVOKE.OdRxSymbolSketch_setChildViewId(swigCPtr, OdDbObjectId.getCPtr(arg0)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public OdDbObjectId definitionEntityId() { OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdRxSymbolSketch_definitionEntityId(swigCPtr), true); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public void setDefinitionEntityId(OdDbObjectId arg0) { TD_DbPINVOKE.OdRxSymbolSketch_setDefinitionEntityId(swigCPtr, OdDbObjectId.getCPtr(arg0)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Returns the native flag unchanged once no pending exception remains.
  /// </summary>
  public bool isDefinitionDifferentWithLastEvaluated() { bool ret = TD_DbPINVOKE.OdRxSymbolSketch_isDefinitionDifferentWithLastEvaluated(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// The array goes to the native side by its handle, so the native call operates on the caller's
  /// own array object. The native result code is cast to OdResult.
  /// </summary>
  public Teigha.Core.OdResult getConstructionGeometry(OdDbObjectIdArray2 arg0) { Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdRxSymbolSketch_getConstructionGeometry(swigCPtr, OdDbObjectIdArray2.getCPtr(arg0)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public Teigha.Core.OdResult createDefinitionConstraints() { Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdRxSymbolSketch_createDefinitionConstraints(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public Teigha.Core.OdResult updateLastEvaluatedDefintionEntity() { Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdRxSymbolSketch_updateLastEvaluatedDefintionEntity(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  public void associateSymbolAndDefinition() { TD_DbPINVOKE.OdRxSymbolSketch_associateSymbolAndDefinition(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public bool isConstructionGeometry(OdDbEntity arg0) { bool ret = TD_DbPINVOKE.OdRxSymbolSketch_isConstructionGeometry(swigCPtr, OdDbEntity.getCPtr(arg0)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

  /// <summary>
  /// Static and takes a raw pointer, so it can run against a native object that has no wrapper yet.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) { string ret = TD_DbPINVOKE.OdRxSymbolSketch_getRealClassName(ptr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }

}

}
