/*
 * Wraps a native evaluation-expression object so managed code can create it, cast to it and call
 * its methods. Each method passes the stored native handle to a TD_DbPINVOKE entry point and then
 * checks SWIGPendingException, so an error raised on the native side is thrown here as a managed
 * exception. Methods that return objects wrap the returned pointer; when a MemoryManager
 * transaction is current, that transaction is given a wrapper that owns the native object, and the
 * caller gets one that does not. Dispose frees the native object only while this wrapper still
 * owns it.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbEvalExpr : OdDbObject {
    /// <summary>
    /// Holds the native pointer exactly as passed to the constructor, while the base class gets the
    /// upcast pointer. Dispose resets it to a zero handle, and the ownership check there depends on
    /// that reset.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public OdDbEvalExpr(global::System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbEvalExpr_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Runtime.InteropServices.HandleRef getCPtr(OdDbEvalExpr obj) {
      // A null wrapper maps to a zero handle. Methods such as equals or addedToGraph can therefore
      // pass a null argument to native code without a NullReferenceException.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    protected override void Dispose(bool disposing)
    {
       // Everything runs under lock(this), so two threads cannot both see the owned, non-zero
       // handle and delete it twice.
       lock(this) {
          if(swigCPtr.Handle != global::System.IntPtr.Zero && swigCMemOwn) {
            // The flag is cleared before delete_OdDbEvalExpr runs. A second Dispose then finds the
            // wrapper no longer owning and skips the delete.
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbEvalExpr(swigCPtr);
          }
          // The handle is zeroed even for non-owning wrappers, so no later call passes a stale
          // pointer. base.Dispose runs last, inside the same lock.
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
          base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Asks native code to cast pObj and wraps whatever pointer comes back. The wrapper is built
    /// before the pending-exception check, so when a transaction is current it stays registered
    /// with that transaction even if the call then throws.
    /// </summary>
    public new static OdDbEvalExpr cast(global::Teigha.Core.OdRxObject pObj) {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbEvalExpr_cast(global::Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbEvalExpr ret = null;

      if (mt != null) {
        // The first wrapper owns the native object and is handed to the transaction. The second,
        // returned to the caller, does not own it, so disposing the caller's wrapper never deletes
        // the object.
        mt.AddObject(ret = (OdDbEvalExpr)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalExpr), cPtr, true));
        ret = (OdDbEvalExpr)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalExpr), cPtr, false);
      } else {
        // With no transaction, the returned wrapper owns the native object and deletes it when
        // disposed.
        ret = (OdDbEvalExpr)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalExpr), cPtr, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static new global::Teigha.Core.OdRxClass desc() {
      // Built with ownership false, so disposing the returned class descriptor never deletes the
      // native one.
      global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbEvalExpr_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override global::Teigha.Core.OdRxClass isA() {
      // Like desc, but asks the native instance for its class through swigCPtr, so the answer
      // comes from the object rather than from this static type.
      global::Teigha.Core.OdRxClass ret = (global::Teigha.Core.OdRxClass)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbEvalExpr_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override global::Teigha.Core.OdRxObject queryX(global::Teigha.Core.OdRxClass protocolClass) {
      // The result is wrapped as a plain OdRxObject without ownership. Callers must cast it
      // themselves to reach a more specific type.
      global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbEvalExpr_queryX(swigCPtr, global::Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Creates the native object through OdDbEvalExpr_createObject and uses the same transaction
    /// rule as cast: owned by the transaction when one is current, otherwise owned by the returned
    /// wrapper.
    /// </summary>
    public static OdDbEvalExpr createObject() {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();

      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbEvalExpr_createObject();
      OdDbEvalExpr ret = null;

      if (mt != null) {
        mt.AddObject(ret = (OdDbEvalExpr)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalExpr), cPtr, true));
        ret = (OdDbEvalExpr)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalExpr), cPtr, false);
      } else {
        ret = (OdDbEvalExpr)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalExpr), cPtr, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike createObject, this constructor always owns the native object it creates, whether or
    /// not a transaction is current. The pending-exception check runs only after the chained
    /// constructor has stored the handle.
    /// </summary>
    public OdDbEvalExpr() : this(TD_DbPINVOKE.new_OdDbEvalExpr__SWIG_1(), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// openMode is converted to its integer value for the native call. The returned graph wrapper
    /// follows the transaction ownership rule used by cast.
    /// </summary>
    public OdDbEvalGraph getGraph(OpenMode openMode) {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbEvalExpr_getGraph__SWIG_0(swigCPtr, (int)openMode);
      OdDbEvalGraph ret = null;

      if (mt != null) {
        mt.AddObject(ret = (OdDbEvalGraph)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalGraph), cPtr, true));
        ret = (OdDbEvalGraph)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalGraph), cPtr, false);
      } else {
        ret = (OdDbEvalGraph)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalGraph), cPtr, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Takes no open mode, so it calls a separate native overload, OdDbEvalExpr_getGraph__SWIG_1,
    /// rather than supplying a default to the other overload.
    /// </summary>
    public OdDbEvalGraph getGraph() {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbEvalExpr_getGraph__SWIG_1(swigCPtr);
      OdDbEvalGraph ret = null;

      if (mt != null) {
        mt.AddObject(ret = (OdDbEvalGraph)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalGraph), cPtr, true));
        ret = (OdDbEvalGraph)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalGraph), cPtr, false);
      } else {
        ret = (OdDbEvalGraph)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalGraph), cPtr, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint nodeId() {
      // The id comes from the native object on every call; nothing is cached on the managed side.
      uint ret = TD_DbPINVOKE.OdDbEvalExpr_nodeId(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void addedToGraph(OdDbEvalGraph pGraph) {
      // A null graph is passed to native code as a zero pointer through OdDbEvalGraph.getCPtr.
      TD_DbPINVOKE.OdDbEvalExpr_addedToGraph(swigCPtr, OdDbEvalGraph.getCPtr(pGraph));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void removedFromGraph(OdDbEvalGraph pGraph) {
      TD_DbPINVOKE.OdDbEvalExpr_removedFromGraph(swigCPtr, OdDbEvalGraph.getCPtr(pGraph));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void adjacentNodeRemoved(uint adjNodeId) {
      // Forwards only the id of the removed adjacent node; how the id is used is left to the
      // native object.
      TD_DbPINVOKE.OdDbEvalExpr_adjacentNodeRemoved(swigCPtr, adjNodeId);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void adjacentEdgeRemoved(uint adjEdgeNodeId) {
      TD_DbPINVOKE.OdDbEvalExpr_adjacentEdgeRemoved(swigCPtr, adjEdgeNodeId);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void adjacentEdgeAdded(uint fromId, uint toId, bool isInvertible) {
      // Both endpoint ids and the invertible flag are passed through unchanged.
      TD_DbPINVOKE.OdDbEvalExpr_adjacentEdgeAdded(swigCPtr, fromId, toId, isInvertible);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void movedFromGraph(OdDbEvalGraph pFromGraph) {
      TD_DbPINVOKE.OdDbEvalExpr_movedFromGraph(swigCPtr, OdDbEvalGraph.getCPtr(pFromGraph));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void movedIntoGraph(OdDbEvalGraph pIntoGraph) {
      TD_DbPINVOKE.OdDbEvalExpr_movedIntoGraph(swigCPtr, OdDbEvalGraph.getCPtr(pIntoGraph));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void copiedIntoGraph(OdDbEvalGraph pIntoGraph) {
      TD_DbPINVOKE.OdDbEvalExpr_copiedIntoGraph(swigCPtr, OdDbEvalGraph.getCPtr(pIntoGraph));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool isActivatable() {
      // The native result is returned as is. The managed side adds no default and does no caching.
      bool ret = TD_DbPINVOKE.OdDbEvalExpr_isActivatable(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void activated(OdDbEvalNodeIdArray argumentActiveList) {
      // The array is passed by its native handle, so any change the native side makes to it is
      // visible through argumentActiveList afterwards.
      TD_DbPINVOKE.OdDbEvalExpr_activated(swigCPtr, OdDbEvalNodeIdArray.getCPtr(argumentActiveList));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void graphEvalStart(bool nodeIsActive) {
      // nodeIsActive is forwarded unchanged. graphEvalEnd and graphEvalAbort take the same flag in
      // the same way.
      TD_DbPINVOKE.OdDbEvalExpr_graphEvalStart(swigCPtr, nodeIsActive);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void graphEvalEnd(bool nodeIsActive) {
      TD_DbPINVOKE.OdDbEvalExpr_graphEvalEnd(swigCPtr, nodeIsActive);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual void graphEvalAbort(bool nodeIsActive) {
      TD_DbPINVOKE.OdDbEvalExpr_graphEvalAbort(swigCPtr, nodeIsActive);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public virtual bool evaluate(OdDbEvalContext evalContext) {
      // The boolean result is the native evaluation's return value. A native error instead
      // surfaces as the pending exception thrown on the next line.
      bool ret = TD_DbPINVOKE.OdDbEvalExpr_evaluate(swigCPtr, OdDbEvalContext.getCPtr(evalContext));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual bool equals(OdDbEvalExpr pOther) {
      // Comparison is done by native code on the two handles. Passing null sends a zero pointer
      // instead of throwing here.
      bool ret = TD_DbPINVOKE.OdDbEvalExpr_equals(swigCPtr, OdDbEvalExpr.getCPtr(pOther));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the value as an OdResBuf wrapper under the same transaction ownership rule as cast,
    /// so a caller with no transaction owns and must dispose it.
    /// </summary>
    public OdResBuf value() {
      global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbEvalExpr_value(swigCPtr);
      OdResBuf ret = null;

      if (mt != null) {
        mt.AddObject(ret = (OdResBuf)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
        ret = (OdResBuf)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
      } else {
        ret = (OdResBuf)global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public virtual void remappedNodeIds(OdDbEvalIdMap idMap) {
      // The id map is passed by handle, so native code reads the remapping from the caller's
      // OdDbEvalIdMap instance.
      TD_DbPINVOKE.OdDbEvalExpr_remappedNodeIds(swigCPtr, OdDbEvalIdMap.getCPtr(idMap));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override global::Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
      // The native status code is converted to OdResult, so read failures show up as a result
      // value rather than an exception, unless native code also sets a pending exception.
      global::Teigha.Core.OdResult ret = (global::Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEvalExpr_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler) {
      TD_DbPINVOKE.OdDbEvalExpr_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override global::Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      global::Teigha.Core.OdResult ret = (global::Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEvalExpr_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      TD_DbPINVOKE.OdDbEvalExpr_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// arg0 is passed through getCPtr, so a null database reaches native code as a zero pointer.
    /// </summary>
    public virtual global::Teigha.Core.OdResult postInDatabase(OdDbDatabase arg0) {
      global::Teigha.Core.OdResult ret = (global::Teigha.Core.OdResult)TD_DbPINVOKE.OdDbEvalExpr_postInDatabase(swigCPtr, OdDbDatabase.getCPtr(arg0));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    protected static new string getRealClassName(global::System.IntPtr ptr) {
      // Static and given a raw pointer rather than a wrapper, so it can query a native object
      // before any managed wrapper exists for it.
      string ret = TD_DbPINVOKE.OdDbEvalExpr_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public uint vb_nodeId() {
      // Simply calls nodeId, so it always returns the same value as nodeId.
      return nodeId();
    }

		public virtual global::Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
			// Calls the inherited drawableType through virtual dispatch, so any override of
			// drawableType also decides what this returns.
			return drawableType();
		}
  }
}
