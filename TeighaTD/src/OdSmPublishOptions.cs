/*
 * Exposes a native set of publish options to managed code: an output directory file reference,
 * several boolean flags and two custom property bags for unrecognized data and sections, plus
 * create, cast and type query entry points. Each accessor forwards swigCPtr to its TD_DbPINVOKE
 * counterpart and, once that call returns, throws the exception held in SWIGPendingException if
 * one is pending. Getters and setters are separate native calls with nothing cached in managed
 * code, so each get reads the current native value. Object-valued getters return wrappers that do
 * not own their native objects, while cast and createObject choose ownership by whether a
 * MemoryTransaction is current.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdSmPublishOptions : OdSmPersist {
  /// <summary>
  /// Native pointer for this class as given to the constructor; the base class stores the upcast
  /// pointer separately, and the property accessors here pass only this one.
  /// </summary>
  private HandleRef swigCPtr;
  private new object locker = new Object();

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdSmPublishOptions(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdSmPublishOptions_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdSmPublishOptions obj) {
    // Returns a zero handle for null, so setters given null send a null pointer to the native
    // side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Runs under a lock on the wrapper. Clearing swigCMemOwn before deleting makes a second
    // Dispose skip deletion; the handle becomes zero even for a non-owning wrapper, and
    // base.Dispose is called in every case so the base releases its upcast pointer too.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdSmPublishOptions(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static OdSmPublishOptions cast(OdRxObject pObj) {
    // Builds two wrappers when a transaction is current: the owning one goes into the transaction
    // and a non-owning one is returned, so disposing the returned object does not free the native
    // object. With no transaction there is one wrapper and it owns the object.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmPublishOptions_cast(OdRxObject.getCPtr(pObj));
    OdSmPublishOptions result = null;
              if (mt != null){mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPublishOptions), ret, true) as IDisposable);
  result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPublishOptions), ret, false) as OdSmPublishOptions;}
  else{result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPublishOptions), ret, true) as OdSmPublishOptions;}
                // Any exception left pending by the native cast is thrown only after the wrapper
                // exists, so inside a transaction the owning wrapper is already registered.
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return result;
}

  public static OdRxClass desc() {
    // The descriptor wrapper is created with ownership false, so disposing it leaves the native
    // class descriptor alone.
    OdRxClass result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmPublishOptions_desc(), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdRxClass isA() {
    // Asks the native object for its runtime class through swigCPtr; like desc, the wrapper does
    // not own the descriptor.
    OdRxClass result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdSmPublishOptions_isA(swigCPtr), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public override OdRxObject queryX(OdRxClass protocolClass) {
    // A null protocolClass becomes a zero handle via getCPtr; the returned object is wrapped
    // without ownership.
    OdRxObject result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdSmPublishOptions_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public static OdSmPublishOptions createObject() {
    // Same ownership rule as cast: a current transaction takes the owning wrapper.
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ret = TD_DbPINVOKE.OdSmPublishOptions_createObject();
    OdSmPublishOptions result = null;
              if (mt != null){mt.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPublishOptions), ret, true) as IDisposable);
  result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPublishOptions), ret, false) as OdSmPublishOptions;}
  else{result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmPublishOptions), ret, true) as OdSmPublishOptions;}
                if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
                return result;
}

  public virtual OdSmFileReference getDefaultOutputdir() {
    // Wrapped without ownership, so disposing the returned file reference does not delete the
    // native reference held by these options.
    OdSmFileReference result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmFileReference), TD_DbPINVOKE.OdSmPublishOptions_getDefaultOutputdir(swigCPtr), false) as OdSmFileReference;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setDefaultOutputdir(OdSmFileReference pValue) {
    // pValue is converted with getCPtr, so passing null sends a zero handle to the native setter.
    TD_DbPINVOKE.OdSmPublishOptions_setDefaultOutputdir(swigCPtr, OdSmFileReference.getCPtr(pValue));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getDwfType() {
    // Reads the flag from the native object on every call; no managed copy is kept, so a value set
    // through another wrapper of the same object is seen at once.
    bool result = TD_DbPINVOKE.OdSmPublishOptions_getDwfType(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setDwfType(bool value) {
    // Writes straight to the native object; a later getDwfType returns the new value from there.
    TD_DbPINVOKE.OdSmPublishOptions_setDwfType(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getPromptForName() {
    // Each boolean getter and setter pair from here on follows the same pattern: one native call
    // with swigCPtr, then the pending exception check.
    bool result = TD_DbPINVOKE.OdSmPublishOptions_getPromptForName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setPromptForName(bool value) {
    TD_DbPINVOKE.OdSmPublishOptions_setPromptForName(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getUsePassword() {
    // Returns the native flag as stored; no check against getPromptForPassword is made in managed
    // code.
    bool result = TD_DbPINVOKE.OdSmPublishOptions_getUsePassword(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setUsePassword(bool value) {
    TD_DbPINVOKE.OdSmPublishOptions_setUsePassword(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getPromptForPassword() {
    // Read independently of getUsePassword; the two flags are separate native calls.
    bool result = TD_DbPINVOKE.OdSmPublishOptions_getPromptForPassword(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setPromptForPassword(bool value) {
    TD_DbPINVOKE.OdSmPublishOptions_setPromptForPassword(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getLayerInfo() {
    // Plain pass-through of the native flag.
    bool result = TD_DbPINVOKE.OdSmPublishOptions_getLayerInfo(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setLayerInfo(bool value) {
    TD_DbPINVOKE.OdSmPublishOptions_setLayerInfo(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmCustomPropertyBag getUnrecognizedData() {
    // The bag wrapper does not own its native object, so disposing it leaves the bag held by these
    // options in place.
    OdSmCustomPropertyBag result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), TD_DbPINVOKE.OdSmPublishOptions_getUnrecognizedData(swigCPtr), false) as OdSmCustomPropertyBag;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setUnrecognizedData(OdSmCustomPropertyBag bag) {
    // bag goes through getCPtr; null reaches the native setter as a zero handle.
    TD_DbPINVOKE.OdSmPublishOptions_setUnrecognizedData(swigCPtr, OdSmCustomPropertyBag.getCPtr(bag));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdSmCustomPropertyBag getUnrecognizedSections() {
    // Returns a separate custom property bag from getUnrecognizedData, again wrapped without
    // ownership.
    OdSmCustomPropertyBag result = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdSmCustomPropertyBag), TD_DbPINVOKE.OdSmPublishOptions_getUnrecognizedSections(swigCPtr), false) as OdSmCustomPropertyBag;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setUnrecognizedSections(OdSmCustomPropertyBag sectionArray) {
    // The argument is a custom property bag passed by handle, as in setUnrecognizedData.
    TD_DbPINVOKE.OdSmPublishOptions_setUnrecognizedSections(swigCPtr, OdSmCustomPropertyBag.getCPtr(sectionArray));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getIncludeSheetSetData() {
    // Reads the sheet set data flag; getIncludeSheetData below is a separate flag with its own
    // native call.
    bool result = TD_DbPINVOKE.OdSmPublishOptions_getIncludeSheetSetData(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setIncludeSheetSetData(bool value) {
    // Writes the flag directly; nothing else is changed on the managed side.
    TD_DbPINVOKE.OdSmPublishOptions_setIncludeSheetSetData(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool getIncludeSheetData() {
    bool result = TD_DbPINVOKE.OdSmPublishOptions_getIncludeSheetData(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

  public virtual void setIncludeSheetData(bool value) {
    // Sets only the sheet data flag and leaves the sheet set data flag untouched.
    TD_DbPINVOKE.OdSmPublishOptions_setIncludeSheetData(swigCPtr, value);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  protected static string getRealClassName(IntPtr ptr) {
    // Static and takes a raw pointer, so it can report the native class name without a wrapper
    // instance.
    string result = TD_DbPINVOKE.OdSmPublishOptions_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return result;
  }

}

}
