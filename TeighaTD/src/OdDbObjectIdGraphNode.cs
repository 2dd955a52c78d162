/*
 * Wraps a native graph node that carries an object id, adding id access and runtime class queries
 * to OdDbGraphNode. Instances come either from a raw pointer or from cast and createObject, which
 * choose ownership according to the current Teigha memory transaction. desc, isA and queryX return
 * non-owning wrappers, while id returns an owning OdDbObjectId.
 */
namespace Teigha.TD {
    using System;
    using System.Runtime.InteropServices;
    
    public class OdDbObjectIdGraphNode : OdDbGraphNode {
      private HandleRef swigCPtr;
      private readonly object locker = new object();

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public OdDbObjectIdGraphNode(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbObjectIdGraphNode_SWIGUpcast(cPtr), cMemoryOwn) {
        swigCPtr = new HandleRef(this, cPtr);
      }

      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public static HandleRef getCPtr(OdDbObjectIdGraphNode obj) {
        // Casting to object forces a reference comparison, so an overloaded == on the type cannot
        // affect the null test.
        return ((object)obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// swigCMemOwn is inherited, so clearing it before the delete is visible to base.Dispose,
      /// which is always called.
      /// </summary>
      protected override void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TD_DbPINVOKE.delete_OdDbObjectIdGraphNode(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
          base.Dispose(disposing);
        }
      }

/// <summary>
/// With a transaction active, an owning wrapper is registered through AddObject and a separate
/// non-owning wrapper over the same pointer is returned, so disposing the returned node frees
/// nothing. With no transaction, the returned wrapper owns the pointer.
/// </summary>
public static OdDbObjectIdGraphNode cast(Teigha.Core.OdRxObject pObj) { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction(); IntPtr ptr = TD_DbPINVOKE.OdDbObjectIdGraphNode_cast(Teigha.Core.OdRxObject.getCPtr(pObj)); OdDbObjectIdGraphNode ret = null; if (mt != null) { mt.AddObject(((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, true))); ret = ((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, false)); } else ret = ((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, true)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
        
        /// <summary>
        /// desc is static and describes this class, while isA reports the object's runtime class;
        /// both wrap the result without ownership.
        /// </summary>
        public static Teigha.Core.OdRxClass desc() { Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass) , TD_DbPINVOKE.OdDbObjectIdGraphNode_desc(), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
        
        public override Teigha.Core.OdRxClass isA() { Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass) , TD_DbPINVOKE.OdDbObjectIdGraphNode_isA(swigCPtr), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
        
        /// <summary>
        /// Wraps the native result as a plain OdRxObject without ownership.
        /// </summary>
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) { Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject) , TD_DbPINVOKE.OdDbObjectIdGraphNode_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
        
        /// <summary>
        /// Creates an empty node, with ownership following the same transaction rule as cast.
        /// </summary>
        public static OdDbObjectIdGraphNode createObject() { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction(); IntPtr ptr = TD_DbPINVOKE.OdDbObjectIdGraphNode_createObject__SWIG_0(); OdDbObjectIdGraphNode ret = null; if (mt != null) { mt.AddObject(((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, true))); ret = ((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, false)); } else ret = ((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, true)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
        
        /// <summary>
        /// Returns an owning OdDbObjectId, so disposing the result deletes that native value.
        /// </summary>
        public OdDbObjectId id() { OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbObjectIdGraphNode_id(swigCPtr), true); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
        
        /// <summary>
        /// Passes id's native pointer; a null id becomes a zero handle.
        /// </summary>
        public void setId(OdDbObjectId id) { TD_DbPINVOKE.OdDbObjectIdGraphNode_setId(swigCPtr, OdDbObjectId.getCPtr(id)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }
        /// <summary>
        /// Creates a node already bound to id, with ownership following the same transaction rule
        /// as cast.
        /// </summary>
        public static OdDbObjectIdGraphNode createObject(OdDbObjectId id) { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction(); IntPtr ptr = TD_DbPINVOKE.OdDbObjectIdGraphNode_createObject__SWIG_1(OdDbObjectId.getCPtr(id)); OdDbObjectIdGraphNode ret = null; if (mt != null) { mt.AddObject(((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, true))); ret = ((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, false)); } else ret = ((OdDbObjectIdGraphNode)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbObjectIdGraphNode) , ptr, true)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return ret; }
        
        /// <summary>
        /// Static and takes a raw pointer, so it can be called with no wrapper instance.
        /// </summary>
        protected static string getRealClassName(System.IntPtr ptr) {
            string ret = TD_DbPINVOKE.OdDbObjectIdGraphNode_getRealClassName(ptr); 
            if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        /// <summary>
        /// Forwards to the inherited data() and returns its pointer unchanged.
        /// </summary>
        public IntPtr vb_data() { return data(); }
   } 

}
