/*
 * Wraps a native cross-reference graph node, adding accessors for its name, block id, database and
 * status, plus a nesting test, on top of the base graph node. Each method passes swigCPtr to a
 * TD_DbPINVOKE entry point and rethrows any exception the native call left pending. Nothing is
 * cached on the managed side, so every getter queries native code and every setter writes straight
 * to it. createObject and cast follow the transaction-based ownership split, and the vb_ methods
 * forward directly to other members.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbXrefGraphNode : OdDbGraphNode {
  /// <summary>
  /// Handle typed for this class; the constructor hands the base class the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// When cMemoryOwn is true, Dispose deletes the native node; when false, ownership stays
  /// elsewhere.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbXrefGraphNode(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbXrefGraphNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null node maps to a zero handle, so it reaches native code as a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbXrefGraphNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Clearing the ownership flag before the delete and zeroing the handle afterwards make
    // repeated Dispose calls harmless, and base.Dispose still runs each time under the same lock.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbXrefGraphNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// If a transaction is current, it keeps the owning wrapper and the caller gets a non-owning one
  /// over the same pointer; otherwise the caller's wrapper owns the node.
  /// </summary>
  public static new OdDbXrefGraphNode cast(OdRxObject pObj) {
    MemoryTransaction _swigCurrentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  
    IntPtr cPtr = TD_DbPINVOKE.OdDbXrefGraphNode_cast(OdRxObject.getCPtr(pObj));
    OdDbXrefGraphNode ret = null;
    if (_swigCurrentTransaction != null) {
      _swigCurrentTransaction.AddObject((OdDbXrefGraphNode)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrefGraphNode), cPtr, true));
      ret = (OdDbXrefGraphNode)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrefGraphNode), cPtr, false);
    }
    else {
      ret = (OdDbXrefGraphNode)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrefGraphNode), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning descriptor wrapper.
  /// </summary>
  public static new OdRxClass desc() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbXrefGraphNode_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbXrefGraphNode_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbXrefGraphNode_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same ownership split as cast, for a newly created node.
  /// </summary>
  public static OdDbXrefGraphNode createObject() {
    MemoryTransaction _swigCurrentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
  
    IntPtr cPtr = TD_DbPINVOKE.OdDbXrefGraphNode_createObject();
    OdDbXrefGraphNode ret = null;
    if (_swigCurrentTransaction != null) {
      _swigCurrentTransaction.AddObject((OdDbXrefGraphNode)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrefGraphNode), cPtr, true));
      ret = (OdDbXrefGraphNode)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrefGraphNode), cPtr, false);
    }
    else {
      ret = (OdDbXrefGraphNode)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbXrefGraphNode), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdDbXrefGraphNode_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The true flag makes the returned id wrapper own the native object it receives, unlike the
  /// non-owning database wrapper below.
  /// </summary>
  public OdDbObjectId blockId() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbXrefGraphNode_blockId(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is non-owning, so disposing it leaves the database alive.
  /// </summary>
  public OdDbDatabase database() {
    OdDbDatabase ret = (OdDbDatabase)Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbDatabase), TD_DbPINVOKE.OdDbXrefGraphNode_database(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    TD_DbPINVOKE.OdDbXrefGraphNode_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The id is passed by its native pointer.
  /// </summary>
  public void setBlockId(OdDbObjectId blockId) {
    TD_DbPINVOKE.OdDbXrefGraphNode_setBlockId(swigCPtr, OdDbObjectId.getCPtr(blockId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setDatabase(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbXrefGraphNode_setDatabase(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isNested() {
    bool ret = TD_DbPINVOKE.OdDbXrefGraphNode_isNested(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to XrefStatus, and C# does not check that it matches a defined
  /// member, so an unknown value comes through as a bare number.
  /// </summary>
  public XrefStatus xrefStatus() {
    int ret = TD_DbPINVOKE.OdDbXrefGraphNode_xrefStatus(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (XrefStatus)ret;
  }

  /// <summary>
  /// Any XrefStatus value, defined or not, is passed to native code as its underlying int.
  /// </summary>
  public void setXrefStatus(XrefStatus xrefStatus) {
    TD_DbPINVOKE.OdDbXrefGraphNode_setXrefStatus(swigCPtr, (int)xrefStatus);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Being static with a raw pointer argument, this needs no instance; new hides the base version.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbXrefGraphNode_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  
  /// <summary>
  /// Each vb_ method returns exactly what the wrapped member returns, including any exception it
  /// rethrows.
  /// </summary>
  public string vb_name () {
    return name ();
  }
  
  
  /// <summary>
  /// Returns data() unchanged as a raw pointer, with no wrapper created and so no ownership taken.
  /// </summary>
  public IntPtr vb_data () {
    return data ();
  }
  
  
  /// <summary>
  /// Forwards to xrefStatus, so unknown native values pass through here too.
  /// </summary>
  public XrefStatus vb_xrefStatus () {
    return xrefStatus ();
  }
}

}
