/*
 * Wraps a native section-manager object in a managed OdDbObject subclass and forwards each call
 * through TD_DbPINVOKE using the native pointer held in swigCPtr. After every native call the
 * pending-exception slot is checked, and any pending exception is rethrown as a managed one before
 * a result is returned. Methods that hand back native objects (cast, createObject, the mode
 * overloads of getSection and getLiveSection, and newIterator) share one ownership rule. Under an
 * active MemoryTransaction, the transaction receives an owning wrapper and the caller gets a
 * non-owning one; otherwise the caller's wrapper owns the object. Sections can be reached by name,
 * as the live section, or by walking the iterator returned from newIterator.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbSectionManager : OdDbObject {
  /// <summary>
  /// Native pointer as this class sees it, which differs from the upcast pointer passed to the
  /// base; it is reset to zero on dispose.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// The base class gets the pointer converted by OdDbSectionManager_SWIGUpcast, while this class
  /// keeps the unconverted cPtr; cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbSectionManager(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbSectionManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbSectionManager obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // marshaller throwing a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under lock(this), so concurrent Dispose calls cannot both reach the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a second Dispose, or one from the
          // base, does not delete the same native object twice.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbSectionManager(swigCPtr);
        }
        // The handle is zeroed even when this wrapper did not own the object, so later calls pass
        // a null pointer instead of a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose runs in every case, including when the handle was already zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the native object as this type, or a wrapper over a null pointer if the native cast
  /// fails.
  /// </summary>
  public new static OdDbSectionManager cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp = TD_DbPINVOKE.OdDbSectionManager_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbSectionManager ret = null;
    if(mt != null) {
      // Two wrappers share the same pointer tmp: the owning one (true) goes to the transaction,
      // which deletes the native object when it ends, and the non-owning one (false) goes to the
      // caller.
      mt.AddObject((OdDbSectionManager) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManager), tmp, true));
      ret = (OdDbSectionManager) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManager), tmp, false);
    }
    else {
      // With no transaction active, the caller's wrapper owns the object and deletes it on
      // dispose.
      ret = (OdDbSectionManager) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManager), tmp, true);
    }
    // The check runs only after wrapping, so a native error still throws, but any wrapper already
    // added to the transaction stays registered.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Teigha.Core.OdRxClass desc() {
    // Class descriptors are wrapped with ownership false, so disposing the returned OdRxClass
    // never deletes the native descriptor.
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSectionManager_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbSectionManager_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    // The protocol object comes back as a non-owning OdRxObject.
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbSectionManager_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native instance and follows the same transaction ownership rule as cast.
  /// </summary>
  public static OdDbSectionManager createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp = TD_DbPINVOKE.OdDbSectionManager_createObject();
    OdDbSectionManager ret = null;
    if(mt != null) {
      mt.AddObject((OdDbSectionManager) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManager), tmp, true));
      ret = (OdDbSectionManager) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManager), tmp, false);
    }
    else {
      ret = (OdDbSectionManager) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManager), tmp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbObjectId getSection(string pszName) {
    // Returns the section's id by value, and the OdDbObjectId wrapper owns that native copy
    // (true).
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSectionManager_getSection__SWIG_0(swigCPtr, pszName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Opens the named section in the given mode instead of returning its id; the opened object is
  /// owned per the transaction rule.
  /// </summary>
  public OdDbSection getSection(string pszName, OpenMode mode) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp = TD_DbPINVOKE.OdDbSectionManager_getSection__SWIG_1(swigCPtr, pszName, (int)mode);
    OdDbSection ret = null;
    if(mt != null) {
      mt.AddObject((OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, true));
      ret = (OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, false);
    }
    else {
      ret = (OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as getSection by name, but for the section the native side marks as live.
  /// </summary>
  public OdDbObjectId getLiveSection() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbSectionManager_getLiveSection__SWIG_0(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdDbSection getLiveSection(OpenMode mode) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp = TD_DbPINVOKE.OdDbSectionManager_getLiveSection__SWIG_1(swigCPtr, (int)mode);
    OdDbSection ret = null;
    if(mt != null) {
      mt.AddObject((OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, true));
      ret = (OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, false);
    }
    else {
      ret = (OdDbSection) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSection), tmp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count comes straight from the native manager, and nothing is cached in this wrapper.
  /// </summary>
  public int numSections() {
    int ret = TD_DbPINVOKE.OdDbSectionManager_numSections(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call yields a fresh native iterator positioned by the native side, owned per the
  /// transaction rule.
  /// </summary>
  public OdDbSectionManagerIterator newIterator() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr tmp = TD_DbPINVOKE.OdDbSectionManager_newIterator(swigCPtr);
    OdDbSectionManagerIterator ret = null;
    if(mt != null) {
      mt.AddObject((OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, true));
      ret = (OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, false);
    }
    else {
      ret = (OdDbSectionManagerIterator) Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSectionManagerIterator), tmp, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The managed string is copied into unmanaged UTF-16 memory because the native call takes the
  /// name by reference and may replace the pointer.
  /// </summary>
  public Teigha.Core.OdResult getUniqueSectionName(string pszBaseName, ref string pszUniqueName) {
    IntPtr pszUniqueName_refCopy = Marshal.StringToCoTaskMemUni(pszUniqueName);
    // The original buffer address is kept so that buffer can be freed, and so the code can tell
    // whether the native side substituted a new pointer.
    IntPtr baseP = pszUniqueName_refCopy;
    try {
      {
        int result = TD_DbPINVOKE.OdDbSectionManager_getUniqueSectionName(swigCPtr, pszBaseName, ref pszUniqueName_refCopy); 
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return (Teigha.Core.OdResult)result;
      }
} finally {
  // The caller's string is updated only when the native side returned a different pointer; if the
  // pointer is unchanged, pszUniqueName keeps its input value.
  if (pszUniqueName_refCopy != baseP) pszUniqueName = Marshal.PtrToStringUni(pszUniqueName_refCopy);
  // Runs in the finally, so the original buffer is freed even when a pending exception is thrown.
  Marshal.FreeCoTaskMem(baseP);
 }
}

  /// <summary>
  /// The native int status is cast directly to OdResult.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSectionManager_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbSectionManager_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbSectionManager_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbSectionManager_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is passed to the native side unchanged, as a raw pointer the caller supplies.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbSectionManager_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Works on a raw pointer, without a wrapper, so it can be called before any managed object
  /// exists for that pointer.
  /// </summary>
  static protected string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbSectionManager_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }
}
} // namespace Teigha.TD
