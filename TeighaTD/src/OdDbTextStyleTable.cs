/*
 * Wraps the native text style symbol table, exposing creation, casting, runtime class queries,
 * class-id lookup and adding records, with each call forwarded through TD_DbPINVOKE using swigCPtr
 * and followed by a check that rethrows any pending native error. The constructor's flag decides
 * whether Dispose deletes the native table, and cast and createObject hand an owning wrapper to an
 * active memory transaction while returning a non-owning one to the caller.
 */
namespace Teigha.TD {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  
  public class OdDbTextStyleTable : OdDbSymbolTable {
    /// <summary>
    /// Pointer typed as this class; the base symbol-table wrapper holds its own upcast pointer to
    /// the same native table.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();
    
    /// <summary>
    /// cMemoryOwn true makes Dispose delete the native table; false leaves it alive for another
    /// owner.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbTextStyleTable(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbTextStyleTable_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }
    
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbTextStyleTable obj) {
      // Null maps to a zero handle so a null wrapper reaches native code as a null pointer.
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
    
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          // The flag is cleared before deleting and the handle zeroed afterwards, so repeated
          // Dispose calls delete at most once.
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbTextStyleTable(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }
    
  public new static OdDbTextStyleTable cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbTextStyleTable_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbTextStyleTable ret = null;
    // When a transaction is active the owning wrapper goes to it and the returned wrapper does not
    // own cPtr; with no transaction the returned wrapper owns it.
    if(null != mtr) {
      mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTable), cPtr, true) as OdDbTextStyleTable);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTable), cPtr, false) as OdDbTextStyleTable;
    } else {
      ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTable), cPtr, true) as OdDbTextStyleTable;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Teigha.Core.OdRxClass desc() {
    // The descriptor wrapper is non-owning, so disposing it leaves the native class description
    // intact.
    Teigha.Core.OdRxClass ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTextStyleTable_desc(), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbTextStyleTable_isA(swigCPtr), false) as Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbTextStyleTable_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbTextStyleTable createObject() {
    Teigha.Core.MemoryTransaction mtr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbTextStyleTable_createObject();
    OdDbTextStyleTable ret = null;
    if(null != mtr) {
      mtr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTable), cPtr, true) as OdDbTextStyleTable);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTable), cPtr, false) as OdDbTextStyleTable;
    } else {
      ret =  Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbTextStyleTable), cPtr, true) as OdDbTextStyleTable;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    // pClsid is passed to native code unchanged as a raw pointer, and the int result is mapped
    // onto OdResult.
    int ret = TD_DbPINVOKE.OdDbTextStyleTable_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override OdDbObjectId add(OdDbSymbolTableRecord pRecord) {
    // The record travels by native pointer (zero for null via getCPtr), and the returned id
    // wrapper owns its native value.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbTextStyleTable_add(swigCPtr, OdDbSymbolTableRecord.getCPtr(pRecord)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  protected static new string getRealClassName(IntPtr ptr) {
    // Static and working from a raw pointer, so the native class name can be read without a
    // wrapper instance.
    string ret = TD_DbPINVOKE.OdDbTextStyleTable_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to drawableType and returns its result unchanged.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  }

}

}
