/*
 * Wraps a native evaluation-graph node whose named connections can be listed, queried, given
 * values and linked to connections on other nodes. Each instance holds a handle to the native
 * object, and every method passes that handle to a TD_DbPINVOKE entry point. After the call, each
 * method checks for an exception that the native side left pending and rethrows it. cast,
 * createObject and getConnectionValue choose who owns the returned wrapper based on whether a
 * MemoryTransaction is current. Dispose deletes the native object only when this wrapper owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbEvalConnectable : OdDbEvalExpr {
  /// <summary>
  /// Holds the pointer typed for this class; the base class keeps its own upcast copy. Dispose sets
  /// this to a zero handle, which marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base constructor receives the pointer after SWIGUpcast converts it to the base-class
  /// pointer, while this class keeps the original cPtr. cMemoryOwn decides whether Dispose deletes
  /// the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbEvalConnectable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbEvalConnectable_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbEvalConnectable obj) {
    // A null wrapper maps to a zero handle, so the native call receives a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Once the handle is zeroed, the inner block is skipped, so a second Dispose deletes nothing.
    // The ownership flag is cleared before the delete, and base.Dispose runs whether or not this
    // class owned the object.
    lock(this) { 
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        TD_DbPINVOKE.delete_OdDbEvalConnectable(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
    base.Dispose(disposing);
    }
  }

  public static new OdDbEvalConnectable cast(Teigha.Core.OdRxObject pObj) {
    // With a transaction active, two wrappers over the same pointer are built: an owning one is
    // handed to the transaction, and a non-owning one goes to the caller. With no transaction, the
    // caller gets the owning wrapper. Disposing the caller's wrapper never deletes the native
    // object while a transaction holds it.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEvalConnectable_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbEvalConnectable ret = null;
      if (mt != null) {
        mt.AddObject((OdDbEvalConnectable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalConnectable), cPtr, true));
        ret = (OdDbEvalConnectable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalConnectable), cPtr, false);
      } else {
        ret = (OdDbEvalConnectable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalConnectable), cPtr, true);
      }
    // The pending-exception check runs after the wrappers exist, so a failed native cast still
    // leaves any owning wrapper registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // The class descriptor is wrapped without ownership, so disposing the result never deletes the
    // shared native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbEvalConnectable_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbEvalConnectable_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The returned object is wrapped as non-owning, just like the descriptor from isA.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbEvalConnectable_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static OdDbEvalConnectable createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEvalConnectable_createObject();
    OdDbEvalConnectable ret = null;
      if (mt != null) {
        mt.AddObject((OdDbEvalConnectable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalConnectable), cPtr, true));
        ret = (OdDbEvalConnectable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalConnectable), cPtr, false);
      } else {
        ret = (OdDbEvalConnectable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbEvalConnectable), cPtr, true);
      }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void getConnectionNames(Teigha.Core.OdStringArray connectionNames) {
    // The array is passed by handle, so the native call writes the names into the caller's array
    // rather than returning a new one.
    TD_DbPINVOKE.OdDbEvalConnectable_getConnectionNames(swigCPtr, Teigha.Core.OdStringArray.getCPtr(connectionNames));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool hasConnectionNamed(string connectionName) {
    bool ret = TD_DbPINVOKE.OdDbEvalConnectable_hasConnectionNamed(swigCPtr, connectionName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getConnectionType(string connectionName, ref OdResBuf.ValueType connectionType) {
    // connectionType is written through the ref parameter. The returned bool tells whether the
    // native side resolved the named connection.
    bool ret = TD_DbPINVOKE.OdDbEvalConnectable_getConnectionType(swigCPtr, connectionName, ref connectionType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OdResBuf getConnectionValue(string connectionName) {
    // Ownership follows the same transaction scheme as cast: the transaction gets the owning
    // wrapper if one is active; otherwise the caller does.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbEvalConnectable_getConnectionValue(swigCPtr, connectionName);
    OdResBuf ret = null;
      if (mt != null) {
        mt.AddObject((OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true));
        ret = (OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false);
      } else {
        ret = (OdResBuf)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true);
      }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setConnectionValue(string connectionName, OdResBuf pValue) {
    // Only the handle of pValue is passed, so the caller's wrapper keeps its own ownership state
    // after the call.
    bool ret = TD_DbPINVOKE.OdDbEvalConnectable_setConnectionValue(swigCPtr, connectionName, OdResBuf.getCPtr(pValue));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool connectTo(string thisConnectionName, uint sourceConnectableId, string sourceConnectionName) {
    // The source end is named by a numeric node id plus a connection name on that node. This
    // node's end is named by thisConnectionName.
    bool ret = TD_DbPINVOKE.OdDbEvalConnectable_connectTo(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool disconnectFrom(string thisConnectionName, uint sourceConnectableId, string sourceConnectionName) {
    bool ret = TD_DbPINVOKE.OdDbEvalConnectable_disconnectFrom(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool connectionAllowed(string thisConnectionName, uint sourceConnectableId, string sourceConnectionName) {
    bool ret = TD_DbPINVOKE.OdDbEvalConnectable_connectionAllowed(swigCPtr, thisConnectionName, sourceConnectableId, sourceConnectionName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getConnectedObjects(string thisConnectionName, OdDbEvalNodeIdArray connectedObjects) {
    // connectedObjects is filled in place through its handle, and the bool return comes from the
    // native call.
    bool ret = TD_DbPINVOKE.OdDbEvalConnectable_getConnectedObjects(swigCPtr, thisConnectionName, OdDbEvalNodeIdArray.getCPtr(connectedObjects));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getConnectedNames(string thisConnectionName, uint sourceConnectableId, Teigha.Core.OdStringArray sourceConnectionNames) {
    // The names are written into the caller's sourceConnectionNames array, limited to links
    // between thisConnectionName and the given source node.
    bool ret = TD_DbPINVOKE.OdDbEvalConnectable_getConnectedNames(swigCPtr, thisConnectionName, sourceConnectableId, Teigha.Core.OdStringArray.getCPtr(sourceConnectionNames));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can be called before any wrapper instance exists.
    string ret = TD_DbPINVOKE.OdDbEvalConnectable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint vb_nodeId() {
    // Plain forwarders to inherited members, exposed under separate names.
    return this.nodeId();
  }

  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  }

}

}
