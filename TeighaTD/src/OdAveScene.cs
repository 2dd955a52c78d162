/*
 * Wraps a native render scene object that holds a name, a view id and a set of light block
 * references, and can be written to a database. Instances come from createObject, cast or
 * getScene. Each of these wraps the returned pointer, and when a memory transaction is active it
 * registers an owning wrapper with that transaction and hands back a non-owning one. The name,
 * view and light methods forward straight to the native scene through swigCPtr. Every call checks
 * for a pending interop exception and throws it. Dispose deletes the native scene only if owned,
 * then lets the base class release its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Teigha.TD {
using Teigha.Core;



using System;
using System.Runtime.InteropServices;

public class OdAveScene : OdRxObject {
  /// <summary>
  /// Pointer to the object as an OdAveScene. The base class holds the upcast pointer for its own
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdAveScene(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdAveScene_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdAveScene obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The scene is deleted through this class's handle first. base.Dispose then runs inside the same
  /// lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited. Because it is cleared before base.Dispose runs, the shared
        // flag already reads false when the base class is called.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdAveScene(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdAveScene cast(OdRxObject pObj) {
    // With an active transaction, the transaction keeps an owning wrapper and the caller receives
    // a second, non-owning wrapper over the same pointer. The native object's lifetime then
    // follows the transaction, not the returned reference. Without a transaction, the returned
    // wrapper owns the object itself.
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp__ = TD_DbPINVOKE.OdAveScene_cast(OdRxObject.getCPtr(pObj));
    OdAveScene ret_val__ = null;
    if(tr != null) {
      {
      // ret_val__ is assigned here only to hand the owning wrapper to AddObject. The next line
      // replaces it with the non-owning one.
      tr.AddObject(ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, true));
      ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, false);
    }
    } else {
      ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val__;
  }

  public static OdRxClass desc() {
    // Ownership false, so the returned class descriptor is not deleted when its wrapper is
    // disposed.
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), (IntPtr)TD_DbPINVOKE.OdAveScene_desc(), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxClass isA() {
    OdRxClass ret = (OdRxClass)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), (IntPtr)TD_DbPINVOKE.OdAveScene_isA(swigCPtr), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // Wrapped without ownership, as in desc and isA.
    OdRxObject ret = (OdRxObject)Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), (IntPtr)TD_DbPINVOKE.OdAveScene_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
	if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction handling as cast.
  /// </summary>
  public static OdAveScene createObject() {
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp__ = TD_DbPINVOKE.OdAveScene_createObject();
    OdAveScene ret_val__ = null;
    if(tr != null) {
      {
      tr.AddObject(ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, true));
      ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, false);
    }
    } else {
      ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val__;
  }

  /// <summary>
  /// Wraps the scene returned for blockRefId, using the same transaction rules as cast.
  /// </summary>
  public static OdAveScene getScene(OdDbObjectId blockRefId) {
    MemoryTransaction tr = MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp__ = TD_DbPINVOKE.OdAveScene_getScene(OdDbObjectId.getCPtr(blockRefId));
    OdAveScene ret_val__ = null;
    if(tr != null) {
      {
      tr.AddObject(ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, true));
      ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, false);
    }
    } else {
      ret_val__ = (OdAveScene)Helpers.odrxCreateObjectInternalUniversal(typeof(OdAveScene), (IntPtr)tmp__, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret_val__;
  }

  public static void getSceneName(OdDbObjectId blockRefId, ref string name) {
    // The current name is copied into unmanaged UTF-16 memory and the pointer is passed by
    // reference, so the native call can replace it.
    IntPtr tmp__ = Marshal.StringToCoTaskMemUni(name);
    System.IntPtr oldptr__ = tmp__;
    try {
    TD_DbPINVOKE.OdAveScene_getSceneName(OdDbObjectId.getCPtr(blockRefId),ref tmp__);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    } finally {
        // The string is read back only if the pointer changed; otherwise name keeps its input
        // value. The original buffer is freed in every case, including when an exception is
        // thrown.
        if(tmp__ != oldptr__)
        {
            name = Marshal.PtrToStringUni(tmp__);
        }
        Marshal.FreeCoTaskMem(oldptr__);
    }
  }

  public OdResult writeScene(OdDbDatabase pDb) {
    // Returns the native status cast to OdResult, so failure is reported as a value unless a
    // pending exception was also set.
    OdResult ret = (OdResult)TD_DbPINVOKE.OdAveScene_writeScene__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdResult writeScene() {
    OdResult ret = (OdResult)TD_DbPINVOKE.OdAveScene_writeScene__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string name() {
    string ret = TD_DbPINVOKE.OdAveScene_name(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setName(string name) {
    TD_DbPINVOKE.OdAveScene_setName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId view() {
    // The returned id wrapper is created with ownership true.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdAveScene_view(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setView(OdDbObjectId viewId) {
    TD_DbPINVOKE.OdAveScene_setView(swigCPtr, OdDbObjectId.getCPtr(viewId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void lights(OdDbObjectIdArray blockRefIds) {
    // Returns nothing itself. The array is passed to the native scene by pointer.
    TD_DbPINVOKE.OdAveScene_lights(swigCPtr, OdDbObjectIdArray.getCPtr(blockRefIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLights(OdDbObjectIdArray blockRefIds) {
    TD_DbPINVOKE.OdAveScene_setLights(swigCPtr, OdDbObjectIdArray.getCPtr(blockRefIds));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addLight(OdDbObjectId blockRefId) {
    // Takes a single block reference id, where setLights takes an array.
    TD_DbPINVOKE.OdAveScene_addLight(swigCPtr, OdDbObjectId.getCPtr(blockRefId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Takes a raw native pointer instead of a wrapper and returns the class name the native side
    // reports for it.
    string ret = TD_DbPINVOKE.OdAveScene_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string vb_name() {
      // Gives the same result as name().
      return name();
  }

}

}
