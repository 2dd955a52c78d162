/*
 * Wraps a native graph node whose directed links to other nodes are read and changed through
 * TD_DbPINVOKE. addRefTo, removeRefTo and disconnectAll edit the links; numOut/out_ and numIn/in_
 * read them by index, and numCycleOut/cycleOut, numCycleIn/cycleIn, nextCycleNode and isCycleNode
 * read the cycle-related links. Byte-sized markers set by markAs, tested by isMarkedAs and removed
 * by clear use the values of the nested Flags enum. Neighbour nodes come back as non-owning
 * wrappers, and owner yields a non-owning OdDbGraph or null. Every call checks
 * SWIGPendingException afterwards and rethrows any native error.
 */
namespace Teigha.TD {
    public class OdDbGraphNode : Teigha.Core.OdRxObject {
        /// <summary>
        /// Native pointer as this derived type; the base OdRxObject receives the address converted
        /// by OdDbGraphNode_SWIGUpcast.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        private object locker = new object();

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OdDbGraphNode(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbGraphNode_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbGraphNode obj) {
            // Null maps to a zero handle, so addRefTo(null) or removeRefTo(null) sends a null
            // pointer to native code.
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
        }

        protected override void Dispose(bool disposing)
        {
            lock(this) {
                if(swigCPtr.Handle != System.IntPtr.Zero) {
                  if (swigCMemOwn) {
                    // The flag is cleared before deletion so a repeated Dispose, serialized by the
                    // lock, cannot delete twice.
                    swigCMemOwn = false;
                    TD_DbPINVOKE.delete_OdDbGraphNode(swigCPtr);
                  }
                  // Once zeroed, later getCPtr calls on this wrapper return a null handle, and
                  // base.Dispose still runs.
                  swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

  /// <summary>
  /// With a current MemoryTransaction, an owning wrapper goes to the transaction and a non-owning
  /// one is returned; otherwise the returned wrapper owns the native object.
  /// </summary>
  public static OdDbGraphNode cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbGraphNode_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbGraphNode ret = null;
    if (txn != null)
    {
        txn.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), cPtr, true) as OdDbGraphNode);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), cPtr, false) as OdDbGraphNode;
    }
    else
    {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), cPtr, true) as OdDbGraphNode;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGraphNode_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbGraphNode_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbGraphNode_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction-based ownership split as cast.
  /// </summary>
  public static OdDbGraphNode createObject() {
    Teigha.Core.MemoryTransaction txn = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbGraphNode_createObject();
    OdDbGraphNode ret = null;
    if (txn != null)
    {
        txn.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), cPtr, true) as OdDbGraphNode);
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), cPtr, false) as OdDbGraphNode;
    }
    else
    {
        ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), cPtr, true) as OdDbGraphNode;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::System.IntPtr data() {
    // The payload is an opaque native pointer; the wrapper neither reads nor frees what it points
    // to.
    global::System.IntPtr ret = TD_DbPINVOKE.OdDbGraphNode_data(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setData(global::System.IntPtr pData) {
    // Stores the pointer as given; the caller keeps responsibility for the memory behind pData.
    TD_DbPINVOKE.OdDbGraphNode_setData(swigCPtr, pData);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numOut() {
    int ret = TD_DbPINVOKE.OdDbGraphNode_numOut(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numIn() {
    int ret = TD_DbPINVOKE.OdDbGraphNode_numIn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbGraphNode in_(int refIndex) {
    // refIndex is passed unchecked; valid values run from 0 to numIn() - 1. The neighbour wrapper
    // is non-owning, so disposing it leaves the native node alive.
    OdDbGraphNode ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), TD_DbPINVOKE.OdDbGraphNode_in_(swigCPtr, refIndex), false) as OdDbGraphNode;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbGraphNode out_(int refIndex) {
    // Same as in_ but for outgoing links, indexed from 0 to numOut() - 1.
    OdDbGraphNode ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), TD_DbPINVOKE.OdDbGraphNode_out_(swigCPtr, refIndex), false) as OdDbGraphNode;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addRefTo(OdDbGraphNode pTo) {
    // Adds a link from this node to pTo; the managed side does not guard against null or repeated
    // calls.
    TD_DbPINVOKE.OdDbGraphNode_addRefTo(swigCPtr, OdDbGraphNode.getCPtr(pTo));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeRefTo(OdDbGraphNode pNode) {
    TD_DbPINVOKE.OdDbGraphNode_removeRefTo(swigCPtr, OdDbGraphNode.getCPtr(pNode));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disconnectAll() {
    TD_DbPINVOKE.OdDbGraphNode_disconnectAll(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbGraph owner() {
    // A zero pointer becomes null; otherwise the OdDbGraph wrapper is created with ownership
    // false.
    global::System.IntPtr cPtr = TD_DbPINVOKE.OdDbGraphNode_owner(swigCPtr);
    OdDbGraph ret = (cPtr == global::System.IntPtr.Zero) ? null : new OdDbGraph(cPtr, false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isMarkedAs(byte flags) {
    // flags is a byte built from Flags values, for example kVisited | kSelected is 1 + 4 = 5; all
    // named values fit in a byte since the largest is 47.
    bool ret = TD_DbPINVOKE.OdDbGraphNode_isMarkedAs(swigCPtr, flags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void markAs(byte flags) {
    TD_DbPINVOKE.OdDbGraphNode_markAs(swigCPtr, flags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clear(byte flags) {
    // Removes only the bits given in flags from the node's markers.
    TD_DbPINVOKE.OdDbGraphNode_clear(swigCPtr, flags);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int numCycleOut() {
    int ret = TD_DbPINVOKE.OdDbGraphNode_numCycleOut(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int numCycleIn() {
    int ret = TD_DbPINVOKE.OdDbGraphNode_numCycleIn(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbGraphNode cycleIn(int refIndex) {
    // Indexed like in_, but over the count from numCycleIn; cycleOut pairs with numCycleOut.
    OdDbGraphNode ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), TD_DbPINVOKE.OdDbGraphNode_cycleIn(swigCPtr, refIndex), false) as OdDbGraphNode;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbGraphNode cycleOut(int refIndex) {
    OdDbGraphNode ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), TD_DbPINVOKE.OdDbGraphNode_cycleOut(swigCPtr, refIndex), false) as OdDbGraphNode;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbGraphNode nextCycleNode() {
    OdDbGraphNode ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbGraphNode), TD_DbPINVOKE.OdDbGraphNode_nextCycleNode(swigCPtr), false) as OdDbGraphNode;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isCycleNode() {
    bool ret = TD_DbPINVOKE.OdDbGraphNode_isCycleNode(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(global::System.IntPtr ptr) {
    // Static, so the real native class name can be read from a raw pointer before any wrapper is
    // made.
    string ret = TD_DbPINVOKE.OdDbGraphNode_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    /// <summary>
    /// Forwards to data.
    /// </summary>
    public global::System.IntPtr vb_data() { return data(); }

        [global::System.FlagsAttribute]
      public enum Flags {
        kNone = 0,
        kVisited = 1,
        kOutsideRefed = 2,
        kSelected = 4,
        kInList = 8,
        kListAll = 14,
        kFirstLevel = 16,
        kUnresTree = 32,
        kAll = 47
      }
}
}
