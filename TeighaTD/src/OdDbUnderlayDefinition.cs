/*
 * Wraps a native underlay definition object: each member sends swigCPtr and its arguments to a
 * TD_DbPINVOKE function, then rethrows any exception left pending there. cast, createObject and
 * getUnderlayItem check the current MemoryTransaction. When one is open, they register a wrapper
 * requested with ownership true and return a second wrapper over the same pointer requested with
 * false. Dispose deletes the native object only while this wrapper owns it. The file-name, item
 * and load members manage the underlay source, and postDefinitionToDb and the dwg/dxf filers
 * handle database storage and persistence.
 */
namespace Teigha.TD;

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

public class OdDbUnderlayDefinition : OdDbObject {
  /// <summary>
  /// Typed pointer to the native definition. The base class receives the pointer as returned by
  /// OdDbUnderlayDefinition_SWIGUpcast instead.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();

  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbUnderlayDefinition(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbUnderlayDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbUnderlayDefinition obj) {
    // Null maps to a zero handle, so passing a null definition sends a null pointer to native
    // code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The delete runs only if the handle is nonzero and the ownership flag is still set. The handle
  /// is then zeroed, so later calls to Dispose only reach base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first ensures delete_OdDbUnderlayDefinition is called at most once
          // for this wrapper.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbUnderlayDefinition(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new OdDbUnderlayDefinition cast(Teigha.Core.OdRxObject pObj) {
    // The transaction read here decides the wrapper ownership split below. Reading it after the
    // native call would not change which pointer is converted.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbUnderlayDefinition_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbUnderlayDefinition ret = null;
    // The wrapper given to mt is requested with ownership true and the returned one with false.
    // Disposing the returned object therefore does not delete the native object while the
    // transaction holds the owner.
    if (mt != null) {
      mt.AddObject((OdDbUnderlayDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayDefinition), cPtr, true));
      ret = (OdDbUnderlayDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayDefinition), cPtr, false);
    }
    else
      ret = (OdDbUnderlayDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayDefinition), cPtr, true);
    // This throws only after any wrapper has been registered with the transaction, so that owner
    // stays registered even when an exception escapes.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Teigha.Core.OdRxClass desc() {
    // Descriptor wrappers are requested with ownership false and need no transaction handling.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbUnderlayDefinition_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbUnderlayDefinition_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The result is typed only as OdRxObject and is requested without ownership. A caller needing
    // a more specific type has to convert it, for example through a cast method.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbUnderlayDefinition_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new OdDbUnderlayDefinition createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // A newly created native definition is wrapped under the same transaction rules as cast.
    IntPtr cPtr = TD_DbPINVOKE.OdDbUnderlayDefinition_createObject();
    OdDbUnderlayDefinition ret = null;
    if (mt != null) {
      mt.AddObject((OdDbUnderlayDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayDefinition), cPtr, true));
      ret = (OdDbUnderlayDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayDefinition), cPtr, false);
    }
    else
      ret = (OdDbUnderlayDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayDefinition), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setSourceFileName(string name) {
    // The name string is passed straight to native code, and the setter returns no result code.
    TD_DbPINVOKE.OdDbUnderlayDefinition_setSourceFileName(swigCPtr, name);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call crosses to native code and returns a new managed string, so repeated calls do not
  /// share one instance.
  /// </summary>
  public string getSourceFileName() {
    string ret = TD_DbPINVOKE.OdDbUnderlayDefinition_getSourceFileName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getActiveFileName() {
    string ret = TD_DbPINVOKE.OdDbUnderlayDefinition_getActiveFileName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setItemName(string item) {
    TD_DbPINVOKE.OdDbUnderlayDefinition_setItemName(swigCPtr, item);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getItemName() {
    string ret = TD_DbPINVOKE.OdDbUnderlayDefinition_getItemName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The source name, active name and item are handed over together in one native call. A null
  /// pItem reaches native code as a zero handle.
  /// </summary>
  public void setUnderlayItem(string sourceFileName, string activeFileName, Teigha.Core.OdDbUnderlayItem pItem) {
    TD_DbPINVOKE.OdDbUnderlayDefinition_setUnderlayItem(swigCPtr, sourceFileName, activeFileName, Teigha.Core.OdDbUnderlayItem.getCPtr(pItem));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdDbUnderlayItem getUnderlayItem() {
    // Uses the same ownership split as createObject. With a transaction open, the returned item
    // wrapper is requested without ownership.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbUnderlayDefinition_getUnderlayItem(swigCPtr);
    Teigha.Core.OdDbUnderlayItem ret = null;
    if (mt != null) {
      mt.AddObject((Teigha.Core.OdDbUnderlayItem)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdDbUnderlayItem), cPtr, true));
      ret = (Teigha.Core.OdDbUnderlayItem)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdDbUnderlayItem), cPtr, false);
    }
    else
      ret = (Teigha.Core.OdDbUnderlayItem)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdDbUnderlayItem), cPtr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The password is passed as given. Load failure is reported through the OdResult value, and only
  /// an exception pending on the native side is thrown.
  /// </summary>
  public Teigha.Core.OdResult load(string password) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbUnderlayDefinition_load(swigCPtr, password);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void unload() {
    TD_DbPINVOKE.OdDbUnderlayDefinition_unload(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isLoaded() {
    // Gives the loaded state as the native object reports it, so the result can differ after a
    // call to load or unload.
    bool ret = TD_DbPINVOKE.OdDbUnderlayDefinition_isLoaded(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: the key is derived from the class descriptor passed in, with no definition instance
  /// involved. A null descriptor becomes a zero handle.
  /// </summary>
  public static string dictionaryKey(Teigha.Core.OdRxClass underlayDefinitionType) {
    string ret = TD_DbPINVOKE.OdDbUnderlayDefinition_dictionaryKey(Teigha.Core.OdRxClass.getCPtr(underlayDefinitionType));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Filing methods pass the filer's handle through getCPtr. Reading returns an OdResult, while
  /// writing returns nothing and signals errors only through the pending-exception check.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbUnderlayDefinition_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbUnderlayDefinition_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbUnderlayDefinition_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbUnderlayDefinition_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdDbObjectId postDefinitionToDb(OdDbDatabase pDb, string defName) {
    // The returned id is built with true as its ownership flag, so it is an independent value for
    // the caller to keep.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbUnderlayDefinition_postDefinitionToDb(swigCPtr, OdDbDatabase.getCPtr(pDb), defName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void applyPartialUndo(OdDbDwgFiler pFiler, Teigha.Core.OdRxClass pClass) {
    // Both the filer and the class descriptor go through getCPtr, so either can be null and arrive
    // as a zero handle.
    TD_DbPINVOKE.OdDbUnderlayDefinition_applyPartialUndo(swigCPtr, OdDbDwgFiler.getCPtr(pFiler), Teigha.Core.OdRxClass.getCPtr(pClass));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the class name from a raw pointer without creating a wrapper.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbUnderlayDefinition_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType, as the same-named member in the UCS record class does.
  /// </summary>
  public virtual new Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }

}
