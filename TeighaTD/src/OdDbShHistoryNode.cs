/*
 * Wraps a native history-node object and forwards each call, with its stored handle, to a
 * TD_DbPINVOKE function. Besides filing and evaluation, it reads and writes the node's color,
 * material id and step id, and reads its transform. Wrappers from cast and createObject follow the
 * memory-transaction ownership rule, and getters that return colors, ids or matrices hand back new
 * wrappers created with the ownership flag set. Each call rethrows a pending native error before
 * returning.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

public class OdDbShHistoryNode : OdDbEvalConnectable {
  /// <summary>
  /// Native pointer for this class, tied to the wrapper through HandleRef and zeroed by Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbShHistoryNode obj) {
    // A null node gives a zero handle, so native code sees a null pointer.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbShHistoryNode(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbShHistoryNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the native node, and clearing the flag first keeps a
        // second Dispose from deleting it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbShHistoryNode(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    public static OdDbShHistoryNode cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbShHistoryNode_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbShHistoryNode ret = null;
      // With a transaction current, the wrapper given to AddObject is the owner and the returned
      // one is not; otherwise the returned wrapper owns the object.
      if (trans != null) {
        trans.AddObject((OdDbShHistoryNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistoryNode), cPtr, true));
        ret = (OdDbShHistoryNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistoryNode), cPtr, false);
      }
      else
        ret = (OdDbShHistoryNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistoryNode), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // The descriptor is wrapped without ownership, so disposing it leaves the native class in
    // place.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShHistoryNode_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbShHistoryNode_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = (Teigha.Core.OdRxObject)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbShHistoryNode_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbShHistoryNode createObject() {
    Teigha.Core.MemoryTransaction trans = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbShHistoryNode_createObject();
    OdDbShHistoryNode ret = null;
    if (trans != null) {
      trans.AddObject((OdDbShHistoryNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistoryNode), cPtr, true));
      ret = (OdDbShHistoryNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistoryNode), cPtr, false);
    }
    else
      ret = (OdDbShHistoryNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbShHistoryNode), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native status int is cast to OdResult unchanged.
    int ret = TD_DbPINVOKE.OdDbShHistoryNode_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbShHistoryNode_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbShHistoryNode_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbShHistoryNode_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdCmColor color() {
    // The returned color wrapper is created with the ownership flag set, so the caller's copy is
    // marked as owner of its native value.
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdDbShHistoryNode_color(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setColor(OdCmColor arg0) {
    // The color goes by native handle; no status comes back, so only a pending native error is
    // reported.
    TD_DbPINVOKE.OdDbShHistoryNode_setColor(swigCPtr, OdCmColor.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObjectId nodeMaterialId() {
    // Like color, the id comes back in a new wrapper that is marked as owner.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbShHistoryNode_nodeMaterialId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setNodeMaterialId(OdDbObjectId id) {
    TD_DbPINVOKE.OdDbShHistoryNode_setNodeMaterialId(swigCPtr, OdDbObjectId.getCPtr(id));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual uint stepId() {
    // The step id is a uint on both sides, so it is returned without conversion.
    uint ret = TD_DbPINVOKE.OdDbShHistoryNode_stepId(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStepId(uint stepId) {
    TD_DbPINVOKE.OdDbShHistoryNode_setStepId(swigCPtr, stepId);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Teigha.Core.OdGeMatrix3d transform() {
    // The matrix comes back in a new wrapper marked as owner; this class has no setter for it.
    Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbShHistoryNode_transform(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Teigha.Core.OdResult postInDatabase(OdDbObjectId objId, OdDbDatabase pDatabase) {
    // Unlike the other members, this one is neither virtual nor an override; the id and database
    // go by native handle.
    int ret = TD_DbPINVOKE.OdDbShHistoryNode_postInDatabase(swigCPtr, OdDbObjectId.getCPtr(objId), OdDbDatabase.getCPtr(pDatabase));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override bool evaluate(OdDbEvalContext evalContext) {
    // Evaluation runs natively with the context's handle, and its bool result is returned as is.
    bool ret = TD_DbPINVOKE.OdDbShHistoryNode_evaluate(swigCPtr, OdDbEvalContext.getCPtr(evalContext));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected new static string getRealClassName(System.IntPtr ptr) {
    // This method is static and takes a raw pointer, so no node wrapper is needed to ask for the
    // native class name.
    string ret = TD_DbPINVOKE.OdDbShHistoryNode_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited nodeId under a name that hides the base member of the same name.
  /// </summary>
  public new uint vb_nodeId() { return this.nodeId(); }

  /// <summary>
  /// Forwards to the inherited drawableType in the same way.
  /// </summary>
  public new virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return this.drawableType(); }
}

}
