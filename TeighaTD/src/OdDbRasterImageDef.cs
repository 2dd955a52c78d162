/*
 * Wraps a native raster image definition that is reached only through a pointer, forwarding each
 * call through TD_DbPINVOKE and then rethrowing any exception the native side left pending.
 * Factory-style methods (cast, createObject, image) check for a current MemoryTransaction. If one
 * exists, an owning wrapper is registered with it and a second, non-owning wrapper over the same
 * pointer is returned; otherwise the returned wrapper owns the object. Dispose deletes the native
 * object only when this wrapper owns it. Static helpers work on a database's image dictionary and
 * suggest entry names.
 */
using System;

namespace Teigha.TD {

using System.Runtime.InteropServices;

/// <summary>
/// Managed proxy that holds two handles to one native object: the base class receives the upcast
/// pointer, and this class keeps the original pointer in swigCPtr for its own calls.
/// </summary>
public class OdDbRasterImageDef : OdDbObject {
  /// <summary>
  /// The base constructor gets the pointer after the native upcast, while swigCPtr keeps it
  /// unchanged. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbRasterImageDef(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbRasterImageDef_SWIGUpcast(cPtr), cMemoryOwn) {
    // Building the HandleRef around this wrapper keeps the wrapper reachable for as long as a
    // native call is using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of the
  /// caller hitting a NullReferenceException.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
  new public static HandleRef getCPtr(OdDbRasterImageDef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete, so a second Dispose cannot delete the same
  /// native object twice. The handle is zeroed even when this wrapper does not own the object, so
  /// later calls pass a null pointer. base.Dispose runs on every call, including repeated ones.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;

          TD_DbPINVOKE.delete_OdDbRasterImageDef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native cast returns a pointer. With a transaction active, two wrappers share it: the
  /// transaction holds the owning one, and the caller gets one that does not own the object, so
  /// disposing the caller's wrapper leaves the object to the transaction.
  /// </summary>
  new public static OdDbRasterImageDef cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction t = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbRasterImageDef_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbRasterImageDef ret = null;
    if (t != null) {
      t.AddObject((OdDbRasterImageDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImageDef), ptr, true));
      ret = (OdDbRasterImageDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImageDef), ptr, false);
    } else
      ret = (OdDbRasterImageDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImageDef), ptr, true);
    // The pending-exception check runs after the wrappers are built, so when it throws, an owning
    // wrapper may already be registered with the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the descriptor for this class itself, wrapped without ownership, so disposing the
  /// result never deletes the native class object.
  /// </summary>
  new public static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRasterImageDef_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike desc, this asks the native instance for its runtime class, which may be a derived
  /// class; the wrapper again does not own the descriptor.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbRasterImageDef_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The extension object found for protocolClass is wrapped without ownership, so the returned
  /// wrapper never deletes it.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbRasterImageDef_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native object and applies the same ownership split as cast: the transaction
  /// keeps the owning wrapper if one is active, otherwise the caller's wrapper owns it.
  /// </summary>
  new public static OdDbRasterImageDef createObject() {
    Teigha.Core.MemoryTransaction t = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbRasterImageDef_createObject();
    OdDbRasterImageDef ret = null;
    if (t != null) {
      t.AddObject((OdDbRasterImageDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImageDef), ptr, true));
      ret = (OdDbRasterImageDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImageDef), ptr, false);
    } else
      ret = (OdDbRasterImageDef)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbRasterImageDef), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Failure codes come back as the OdResult value. Only an exception left pending by the native
  /// side is thrown.
  /// </summary>
  public override Teigha.Core.OdResult subErase(bool erasing) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImageDef_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pNewObject is passed through its HandleRef, so a null wrapper arrives natively as a null
  /// pointer.
  /// </summary>
  public override void subHandOverTo(OdDbObject pNewObject) {
    TD_DbPINVOKE.OdDbRasterImageDef_subHandOverTo(swigCPtr, OdDbObject.getCPtr(pNewObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDbRasterImageDef_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reading from a DWG filer reports its status as an OdResult. The matching write, dwgOutFields,
  /// returns nothing and can signal failure only by throwing.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImageDef_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbRasterImageDef_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DXF counterpart of the DWG pair; reading returns a status and writing returns none.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImageDef_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbRasterImageDef_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A rejected path is reported through the returned OdResult rather than an exception.
  /// </summary>
  public virtual Teigha.Core.OdResult setSourceFileName(string pathName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImageDef_setSourceFileName(swigCPtr, pathName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string sourceFileName() {
    string ret = TD_DbPINVOKE.OdDbRasterImageDef_sourceFileName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// modifyDatabase is passed straight to the native call. The parameterless overload calls a
  /// separate native entry point, so its default is chosen natively.
  /// </summary>
  public virtual Teigha.Core.OdResult load(bool modifyDatabase) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImageDef_load__SWIG_0(swigCPtr, modifyDatabase);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdResult load() {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImageDef_load__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same overload split as load: with and without the modifyDatabase flag.
  /// </summary>
  public virtual void unload(bool modifyDatabase) {
    TD_DbPINVOKE.OdDbRasterImageDef_unload__SWIG_0(swigCPtr, modifyDatabase);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void unload() {
    TD_DbPINVOKE.OdDbRasterImageDef_unload__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool isLoaded() {
    bool ret = TD_DbPINVOKE.OdDbRasterImageDef_isLoaded(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned vector wrapper is created owning its native memory, so disposing it frees that
  /// vector and not data inside the image definition.
  /// </summary>
  public virtual Teigha.Core.OdGeVector2d size() {
    Teigha.Core.OdGeVector2d ret = new Teigha.Core.OdGeVector2d(TD_DbPINVOKE.OdDbRasterImageDef_size(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGeVector2d resolutionMMPerPixel() {
    Teigha.Core.OdGeVector2d ret = new Teigha.Core.OdGeVector2d(TD_DbPINVOKE.OdDbRasterImageDef_resolutionMMPerPixel(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw IntPtr of arg0 is passed, not a HandleRef. GC.KeepAlive stops the vector wrapper
  /// from being collected and finalized, which would free the native vector, before the native call
  /// has finished.
  /// </summary>
  public virtual Teigha.Core.OdResult setResolutionMMPerPixel(Teigha.Core.OdGeVector2d arg0) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImageDef_setResolutionMMPerPixel(swigCPtr, Teigha.Core.OdGeVector2d.getCPtr(arg0).Handle);
    GC.KeepAlive(arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-virtual, unlike most accessors here. The flag is passed by value, so no native output
  /// reaches the caller through it.
  /// </summary>
  public int entityCount(bool pbLocked) {
    int ret = TD_DbPINVOKE.OdDbRasterImageDef_entityCount__SWIG_0(swigCPtr, pbLocked);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int entityCount() {
    int ret = TD_DbPINVOKE.OdDbRasterImageDef_entityCount__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updateEntities() {
    TD_DbPINVOKE.OdDbRasterImageDef_updateEntities(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Casting the native int to the enum keeps values that have no named member, so callers can see
  /// unnamed units.
  /// </summary>
  public virtual Teigha.Core.OdGiRasterImage.Units resolutionUnits() {
    Teigha.Core.OdGiRasterImage.Units ret = (Teigha.Core.OdGiRasterImage.Units)TD_DbPINVOKE.OdDbRasterImageDef_resolutionUnits(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum is passed to native code as its underlying int.
  /// </summary>
  public virtual void setResolutionUnits(Teigha.Core.OdGiRasterImage.Units arg0) {
    TD_DbPINVOKE.OdDbRasterImageDef_setResolutionUnits(swigCPtr, (int)arg0);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same transaction split as cast. The load flag is forwarded, and the no-argument overload lets
  /// the native side pick the default.
  /// </summary>
  public virtual Teigha.Core.OdGiRasterImage image(bool load) {
    Teigha.Core.MemoryTransaction t = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbRasterImageDef_image__SWIG_0(swigCPtr, load);
    Teigha.Core.OdGiRasterImage ret = null;
    if (t != null) {
      t.AddObject((Teigha.Core.OdGiRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), ptr, true));
      ret = (Teigha.Core.OdGiRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), ptr, false);
    } else
      ret = (Teigha.Core.OdGiRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual Teigha.Core.OdGiRasterImage image() {
    Teigha.Core.MemoryTransaction t = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr ptr = TD_DbPINVOKE.OdDbRasterImageDef_image__SWIG_1(swigCPtr);
    Teigha.Core.OdGiRasterImage ret = null;
    if (t != null) {
      t.AddObject((Teigha.Core.OdGiRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), ptr, true));
      ret = (Teigha.Core.OdGiRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), ptr, false);
    } else
      ret = (Teigha.Core.OdGiRasterImage)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiRasterImage), ptr, true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pImage travels as a HandleRef, which keeps its wrapper alive during the call. A null image
  /// reaches native code as a null pointer.
  /// </summary>
  public virtual void setImage(Teigha.Core.OdGiRasterImage pImage, bool modifyDatabase) {
    TD_DbPINVOKE.OdDbRasterImageDef_setImage__SWIG_0(swigCPtr, Teigha.Core.OdGiRasterImage.getCPtr(pImage), modifyDatabase);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setImage(Teigha.Core.OdGiRasterImage pImage) {
    TD_DbPINVOKE.OdDbRasterImageDef_setImage__SWIG_1(swigCPtr, Teigha.Core.OdGiRasterImage.getCPtr(pImage));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned OdDbObjectId wrapper owns its native copy of the id.
  /// </summary>
  public static OdDbObjectId createImageDictionary(OdDbDatabase pDb) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbRasterImageDef_createImageDictionary(OdDbDatabase.getCPtr(pDb)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping as createImageDictionary, but it goes through a different native entry point for
  /// the lookup.
  /// </summary>
  public static OdDbObjectId imageDictionary(OdDbDatabase pDb) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbRasterImageDef_imageDictionary(OdDbDatabase.getCPtr(pDb)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// nMaxLength is forwarded as given. The two-argument overload leaves the limit to the native
  /// side.
  /// </summary>
  public static string suggestName(OdDbDictionary pImageDictionary, string strFilePath, int nMaxLength) {
    string ret = TD_DbPINVOKE.OdDbRasterImageDef_suggestName__SWIG_0(OdDbDictionary.getCPtr(pImageDictionary), strFilePath, nMaxLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string suggestName(OdDbDictionary pImageDictionary, string strFilePath) {
    string ret = TD_DbPINVOKE.OdDbRasterImageDef_suggestName__SWIG_1(OdDbDictionary.getCPtr(pImageDictionary), strFilePath);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Separate native accessor from sourceFileName, so the two names can differ.
  /// </summary>
  public string activeFileName() {
    string ret = TD_DbPINVOKE.OdDbRasterImageDef_activeFileName(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an OdResult status rather than throwing for a rejected path.
  /// </summary>
  public Teigha.Core.OdResult setActiveFileName(string pPathName) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbRasterImageDef_setActiveFileName(swigCPtr, pPathName);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance or native pointer.
  /// </summary>
  public static int classVersion() {
    int ret = TD_DbPINVOKE.OdDbRasterImageDef_classVersion();
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes a raw pointer instead of an instance, so it can name the native class before any wrapper
  /// exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbRasterImageDef_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards to the inherited drawableType so it can be called under a distinct name.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return this.drawableType();
  }

  public const int kMaxSuggestNameSize = 2049;
  /// <summary>
  /// Kept apart from the base class's handle and zeroed by Dispose, after which every call here
  /// passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
}
}
