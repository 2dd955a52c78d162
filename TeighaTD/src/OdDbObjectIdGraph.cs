/*
 * Wraps a native graph keyed by object ids on top of OdDbGraph. The base class receives an upcast
 * pointer, and this class keeps the original pointer for its own native calls. Node lookups return
 * non-owning OdDbObjectIdGraphNode wrappers.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbObjectIdGraph : OdDbGraph {
      private HandleRef swigCPtr;
      private readonly object locker = new object();

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public OdDbObjectIdGraph(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectIdGraph_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdDbObjectIdGraph obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// swigCMemOwn is inherited, so clearing it here before the delete is visible to
      /// base.Dispose, which runs even when this handle is already zero.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TD_DbPINVOKE.delete_OdDbObjectIdGraph(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

/// <summary>
/// Always owns the new native graph and never consults a memory transaction.
/// </summary>
public OdDbObjectIdGraph() : this(TD_DbPINVOKE.new_OdDbObjectIdGraph(), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// findNode and idNode create wrappers with ownership false, so disposing a returned node
        /// does not delete it.
        /// </summary>
        public OdDbObjectIdGraphNode findNode(OdDbObjectId arg0) { OdDbObjectIdGraphNode ret = (OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , TD_DbPINVOKE.OdDbObjectIdGraph_findNode(swigCPtr, OdDbObjectId.getCPtr(arg0)), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
        
        public OdDbObjectIdGraphNode idNode(int idx) { OdDbObjectIdGraphNode ret = (OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , TD_DbPINVOKE.OdDbObjectIdGraph_idNode(swigCPtr, idx), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
    }

}
