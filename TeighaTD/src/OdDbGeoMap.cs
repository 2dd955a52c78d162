/*
 * Wraps a native geo-map raster entity for .NET. Every method hands its arguments to a
 * TD_DbPINVOKE entry point as native pointers or plain ints, then rethrows any exception the
 * native side left pending in TD_DbPINVOKE.SWIGPendingException before returning. The class keeps
 * its own HandleRef to the native object, while the base class is given an upcast pointer. Dispose
 * deletes the native object only when swigCMemOwn is set. Methods that return new objects (cast,
 * createObject, decomposeForSave, image) check the current MemoryTransaction to decide which
 * wrapper owns the result, and enums and OdResult values cross the boundary as ints.
 */
namespace Teigha.TD
{
  using System;
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Runtime.InteropServices;
  using Teigha.Core;

  /// <summary>
  /// Overrides the raster, filing, editing and orientation members of OdDbRasterImage, so code
  /// typed against the base class reaches the geo-map entry points through these overrides.
  /// </summary>
  public class OdDbGeoMap : OdDbRasterImage
  {
    /// <summary>
    /// Native pointer as this class sees it; it can differ from the upcast pointer the base class
    /// holds. Dispose sets it to zero, and from then on native calls receive a null handle.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();

    /// <summary>
    /// The base class receives OdDbGeoMap_SWIGUpcast(cPtr), so its calls address the base part of
    /// the native object, while swigCPtr keeps cPtr unchanged for the geo-map entry points.
    /// cMemoryOwn is passed on to the base; Dispose reads swigCMemOwn to decide whether to delete.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbGeoMap(IntPtr cPtr, bool cMemoryOwn)
      : base(TD_DbPINVOKE.OdDbGeoMap_SWIGUpcast(cPtr), cMemoryOwn)
    {
      this.swigCPtr = new HandleRef((object) this, cPtr);
    }

    /// <summary>
    /// Lets other wrappers pass this object to native calls. A null argument yields a HandleRef
    /// with a zero pointer instead of a NullReferenceException.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbGeoMap obj)
    {
      return obj == null ? new HandleRef((object) null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locking on the instance serialises concurrent Dispose calls on the same wrapper. A wrapper
    /// created without ownership never deletes anything; it only forgets its pointer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      lock (this)
      {
        if (this.swigCPtr.Handle != IntPtr.Zero)
        {
          if (this.swigCMemOwn)
          {
            // The flag is cleared before the delete and the handle is zeroed afterwards. If
            // Dispose runs twice, the first call deletes and the second finds a zero handle and
            // goes straight to base.Dispose, so the native object is deleted once.
            this.swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdDbGeoMap(this.swigCPtr);
          }
          this.swigCPtr = new HandleRef((object) null, IntPtr.Zero);
        }
        // This runs on every call, even when the handle was already zero, so the base part is
        // always disposed as well.
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Asks native code to convert pObj's pointer to a geo map, then wraps whatever pointer comes
    /// back.
    /// </summary>
    public static OdDbGeoMap cast(OdRxObject pObj)
    {
      MemoryTransaction currentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr num = TD_DbPINVOKE.OdDbGeoMap_cast(OdRxObject.getCPtr(pObj));
      OdDbGeoMap odDbGeoMap = (OdDbGeoMap) null;
      // With a transaction active, two wrappers share one native pointer. The one built with the
      // ownership argument true is handed to the transaction to dispose later; the one built with
      // false goes to the caller. Without a transaction, the caller gets the only wrapper, built
      // with true, and is responsible for disposing it.
      if (currentTransaction != null)
      {
        OdDbGeoMap element = (OdDbGeoMap) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbGeoMap), num, true);
        currentTransaction.AddObject((IDisposable) element);
        odDbGeoMap = (OdDbGeoMap) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbGeoMap), num, false);
      }
      else
        odDbGeoMap = (OdDbGeoMap) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbGeoMap), num, true);
      // Any failure recorded natively is rethrown here. In the transaction branch, the wrapper
      // already added to the transaction stays registered even though nothing is returned.
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odDbGeoMap;
    }

    /// <summary>
    /// Static class descriptor. It is wrapped with the ownership argument false and never
    /// registered with a transaction, unlike the result of createObject.
    /// </summary>
    public static OdRxClass desc()
    {
      OdRxClass rxClass = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxClass), TD_DbPINVOKE.OdDbGeoMap_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return rxClass;
    }

    /// <summary>
    /// Runtime class of this particular native object, which can be a derived class. It uses the
    /// same non-owning wrapping as desc.
    /// </summary>
    public override OdRxClass isA()
    {
      OdRxClass rxClass = (OdRxClass) Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxClass), TD_DbPINVOKE.OdDbGeoMap_isA(this.swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return rxClass;
    }

    /// <summary>
    /// Passes protocolClass's native pointer and wraps the returned extension object as a plain,
    /// non-owning OdRxObject. Callers who need a specific type must cast it themselves.
    /// </summary>
    public override OdRxObject queryX(OdRxClass protocolClass)
    {
      OdRxObject odRxObject = Helpers.odrxCreateObjectInternalUniversal(typeof (OdRxObject), TD_DbPINVOKE.OdDbGeoMap_queryX(this.swigCPtr, OdRxClass.getCPtr(protocolClass)), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odRxObject;
    }

    /// <summary>
    /// Creates a new native geo map and wraps it with the same transaction split as cast. Without a
    /// transaction, the caller must dispose the result to delete the native object.
    /// </summary>
    public static OdDbGeoMap createObject()
    {
      MemoryTransaction currentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr num = TD_DbPINVOKE.OdDbGeoMap_createObject();
      OdDbGeoMap odDbGeoMap = (OdDbGeoMap) null;
      if (currentTransaction != null)
      {
        OdDbGeoMap element = (OdDbGeoMap) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbGeoMap), num, true);
        currentTransaction.AddObject((IDisposable) element);
        odDbGeoMap = (OdDbGeoMap) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbGeoMap), num, false);
      }
      else
        odDbGeoMap = (OdDbGeoMap) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbGeoMap), num, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odDbGeoMap;
    }

    /// <summary>
    /// The returned point is wrapped with the ownership argument true, so the caller gets an owning
    /// OdGePoint3d.
    /// </summary>
    public OdGePoint3d bottomLeftPt()
    {
      OdGePoint3d odGePoint3d = new OdGePoint3d(TD_DbPINVOKE.OdDbGeoMap_bottomLeftPt(this.swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odGePoint3d;
    }

    public double height()
    {
      double num = TD_DbPINVOKE.OdDbGeoMap_height(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return num;
    }

    public double width()
    {
      double num = TD_DbPINVOKE.OdDbGeoMap_width(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return num;
    }

    /// <summary>
    /// The image accessors use entry points separate from bottomLeftPt, height and width, so entity
    /// placement and image placement are read independently.
    /// </summary>
    public OdGePoint3d imageBottomLeftPt()
    {
      OdGePoint3d odGePoint3d = new OdGePoint3d(TD_DbPINVOKE.OdDbGeoMap_imageBottomLeftPt(this.swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odGePoint3d;
    }

    public double imageHeight()
    {
      double num = TD_DbPINVOKE.OdDbGeoMap_imageHeight(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return num;
    }

    public double imageWidth()
    {
      double num = TD_DbPINVOKE.OdDbGeoMap_imageWidth(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return num;
    }

    /// <summary>
    /// The native int is cast straight to OdGeoMapResolution. C# accepts any int in such a cast, so
    /// an unexpected value becomes an unnamed enum member rather than an error.
    /// </summary>
    public OdGeoMapResolution resolution()
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_resolution(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdGeoMapResolution) num;
    }

    /// <summary>
    /// The enum is sent as its int value. Failure is reported only through the returned OdResult;
    /// nothing throws unless an exception is pending.
    /// </summary>
    public OdResult setResolution(OdGeoMapResolution resolution)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_setResolution(this.swigCPtr, (int) resolution);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    /// <summary>
    /// Returned as sbyte, so the value lies between -128 and 127.
    /// </summary>
    public sbyte LOD()
    {
      sbyte num = TD_DbPINVOKE.OdDbGeoMap_LOD(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return num;
    }

    /// <summary>
    /// Same int-to-enum cast as resolution; an unlisted value passes through unchecked.
    /// </summary>
    public OdGeoMapType mapType()
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_mapType(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdGeoMapType) num;
    }

    public OdResult setMapType(OdGeoMapType mapType)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_setMapType(this.swigCPtr, (int) mapType);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    public bool isOutOfDate()
    {
      bool flag = TD_DbPINVOKE.OdDbGeoMap_isOutOfDate(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return flag;
    }

    /// <summary>
    /// The two overloads call separate native entry points. The parameterless one passes no bReset
    /// value, so whatever it does in that case is decided natively.
    /// </summary>
    public OdResult updateMapImage(bool bReset)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_updateMapImage__SWIG_0(this.swigCPtr, bReset);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    public OdResult updateMapImage()
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_updateMapImage__SWIG_1(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    /// <summary>
    /// The filing overrides pass only the filer's native pointer. Reads report through OdResult,
    /// while writes return nothing and can fail only through a pending exception.
    /// </summary>
    public override OdResult dwgInFields(OdDbDwgFiler pFiler)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_dwgInFields(this.swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    public override void dwgOutFields(OdDbDwgFiler pFiler)
    {
      TD_DbPINVOKE.OdDbGeoMap_dwgOutFields(this.swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override OdResult dxfInFields(OdDbDxfFiler pFiler)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_dxfInFields(this.swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler)
    {
      TD_DbPINVOKE.OdDbGeoMap_dxfOutFields(this.swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// exchangeXData is written by the native call through the out parameter. The returned object
    /// follows the transaction split of createObject, but is wrapped as OdDbObject rather than
    /// OdDbGeoMap.
    /// </summary>
    public override OdDbObject decomposeForSave(DwgVersion ver, OdDbObjectId replaceId, out bool exchangeXData)
    {
      MemoryTransaction currentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr num = TD_DbPINVOKE.OdDbGeoMap_decomposeForSave(this.swigCPtr, (int) ver, OdDbObjectId.getCPtr(replaceId), out exchangeXData);
      OdDbObject odDbObject = (OdDbObject) null;
      if (currentTransaction != null)
      {
        OdDbObject element = (OdDbObject) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbObject), num, true);
        currentTransaction.AddObject((IDisposable) element);
        odDbObject = (OdDbObject) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbObject), num, false);
      }
      else
        odDbObject = (OdDbObject) Helpers.odrxCreateObjectInternalUniversal(typeof (OdDbObject), num, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odDbObject;
    }

    /// <summary>
    /// Uses an early return when nothing is pending instead of an if-throw; the effect matches the
    /// other methods.
    /// </summary>
    public override void composeForLoad(OdDbObject.SaveType format, DwgVersion version, OdDbAuditInfo pAuditInfo)
    {
      TD_DbPINVOKE.OdDbGeoMap_composeForLoad(this.swigCPtr, (int) format, (int) version, OdDbAuditInfo.getCPtr(pAuditInfo));
      if (!TD_DbPINVOKE.SWIGPendingException.Pending)
        return;
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// bErasing is forwarded unchanged, and the outcome comes back only as OdResult.
    /// </summary>
    public override OdResult subErase(bool bErasing)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_subErase(this.swigCPtr, bErasing);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    public override void subClose()
    {
      TD_DbPINVOKE.OdDbGeoMap_subClose(this.swigCPtr);
      if (!TD_DbPINVOKE.SWIGPendingException.Pending)
        return;
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Passes the matrix's native pointer; the outcome is reported only through the returned
    /// OdResult.
    /// </summary>
    public override OdResult subTransformBy(OdGeMatrix3d xform)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_subTransformBy(this.swigCPtr, OdGeMatrix3d.getCPtr(xform));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    /// <summary>
    /// Wrapped with the ownership argument true, so the caller gets an owning OdDbObjectId.
    /// </summary>
    public override OdDbObjectId imageDefId()
    {
      OdDbObjectId odDbObjectId = new OdDbObjectId(TD_DbPINVOKE.OdDbGeoMap_imageDefId(this.swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odDbObjectId;
    }

    /// <summary>
    /// The caller supplies the array, and only its native pointer is passed. The method itself
    /// returns nothing but an OdResult.
    /// </summary>
    public override OdResult getVertices(OdGePoint3dArray vertices)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_getVertices(this.swigCPtr, OdGePoint3dArray.getCPtr(vertices));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    /// <summary>
    /// Works like getVertices but calls the image-specific entry point; the caller again supplies
    /// the array.
    /// </summary>
    public OdResult getImageVertices(OdGePoint3dArray vertices)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_getImageVertices(this.swigCPtr, OdGePoint3dArray.getCPtr(vertices));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    /// <summary>
    /// bGetCachedValue is forwarded as is. The parameterless overload calls its own native entry,
    /// so the default is chosen natively.
    /// </summary>
    public override OdGeVector2d imageSize(bool bGetCachedValue)
    {
      OdGeVector2d odGeVector2d = new OdGeVector2d(TD_DbPINVOKE.OdDbGeoMap_imageSize__SWIG_0(this.swigCPtr, bGetCachedValue), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odGeVector2d;
    }

    public override OdGeVector2d imageSize()
    {
      OdGeVector2d odGeVector2d = new OdGeVector2d(TD_DbPINVOKE.OdDbGeoMap_imageSize__SWIG_1(this.swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odGeVector2d;
    }

    /// <summary>
    /// Unlike the point, vector and id getters, this wraps its result with the ownership argument
    /// false, so the OdGePoint2dArray is not marked as owner of the native array.
    /// </summary>
    public override OdGePoint2dArray clipBoundary()
    {
      OdGePoint2dArray odGePoint2dArray = new OdGePoint2dArray(TD_DbPINVOKE.OdDbGeoMap_clipBoundary(this.swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odGePoint2dArray;
    }

    /// <summary>
    /// Brightness, contrast and fade travel as sbyte in both directions. No range check happens
    /// here; the value reaches native code unchanged, and the outcome returns as OdResult.
    /// </summary>
    public override OdResult setBrightness(sbyte value)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_setBrightness(this.swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    public override sbyte brightness()
    {
      sbyte num = TD_DbPINVOKE.OdDbGeoMap_brightness(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return num;
    }

    public override OdResult setContrast(sbyte value)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_setContrast(this.swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    public override sbyte contrast()
    {
      sbyte num = TD_DbPINVOKE.OdDbGeoMap_contrast(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return num;
    }

    public override OdResult setFade(sbyte value)
    {
      int num = TD_DbPINVOKE.OdDbGeoMap_setFade(this.swigCPtr, value);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return (OdResult) num;
    }

    public override sbyte fade()
    {
      sbyte num = TD_DbPINVOKE.OdDbGeoMap_fade(this.swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return num;
    }

    /// <summary>
    /// load is forwarded to native code, and the returned raster image uses the transaction split.
    /// With no transaction, the caller owns the result and must dispose it.
    /// </summary>
    public virtual OdGiRasterImage image(bool load)
    {
      MemoryTransaction currentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr num = TD_DbPINVOKE.OdDbGeoMap_image__SWIG_0(this.swigCPtr, load);
      OdGiRasterImage odGiRasterImage = (OdGiRasterImage) null;
      if (currentTransaction != null)
      {
        OdGiRasterImage element = (OdGiRasterImage) Helpers.odrxCreateObjectInternalUniversal(typeof (OdGiRasterImage), num, true);
        currentTransaction.AddObject((IDisposable) element);
        odGiRasterImage = (OdGiRasterImage) Helpers.odrxCreateObjectInternalUniversal(typeof (OdGiRasterImage), num, false);
      }
      else
        odGiRasterImage = (OdGiRasterImage) Helpers.odrxCreateObjectInternalUniversal(typeof (OdGiRasterImage), num, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odGiRasterImage;
    }

    /// <summary>
    /// Parameterless variant that calls a separate native entry, which decides the loading
    /// behaviour itself.
    /// </summary>
    public virtual OdGiRasterImage image()
    {
      MemoryTransaction currentTransaction = MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr num = TD_DbPINVOKE.OdDbGeoMap_image__SWIG_1(this.swigCPtr);
      OdGiRasterImage odGiRasterImage = (OdGiRasterImage) null;
      if (currentTransaction != null)
      {
        OdGiRasterImage element = (OdGiRasterImage) Helpers.odrxCreateObjectInternalUniversal(typeof (OdGiRasterImage), num, true);
        currentTransaction.AddObject((IDisposable) element);
        odGiRasterImage = (OdGiRasterImage) Helpers.odrxCreateObjectInternalUniversal(typeof (OdGiRasterImage), num, false);
      }
      else
        odGiRasterImage = (OdGiRasterImage) Helpers.odrxCreateObjectInternalUniversal(typeof (OdGiRasterImage), num, true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return odGiRasterImage;
    }

    /// <summary>
    /// Returns nothing itself, so any result must come through origin, u and v, whose native
    /// pointers are passed. The caller therefore has to supply constructed objects.
    /// </summary>
    public override void getOrientation(OdGePoint3d origin, OdGeVector3d u, OdGeVector3d v)
    {
      TD_DbPINVOKE.OdDbGeoMap_getOrientation(this.swigCPtr, OdGePoint3d.getCPtr(origin), OdGeVector3d.getCPtr(u), OdGeVector3d.getCPtr(v));
      if (!TD_DbPINVOKE.SWIGPendingException.Pending)
        return;
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Success is reported as a bool rather than an OdResult, unlike most setters in this class.
    /// </summary>
    public override bool setOrientation(OdGePoint3d ptOrigin, OdGeVector3d u, OdGeVector3d v)
    {
      bool flag = TD_DbPINVOKE.OdDbGeoMap_setOrientation(this.swigCPtr, OdGePoint3d.getCPtr(ptOrigin), OdGeVector3d.getCPtr(u), OdGeVector3d.getCPtr(v));
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return flag;
    }

    /// <summary>
    /// The DragStat value crosses to native code as its int value.
    /// </summary>
    public override void dragStatus(DragStat arg0)
    {
      TD_DbPINVOKE.OdDbGeoMap_dragStatus(this.swigCPtr, (int) arg0);
      if (!TD_DbPINVOKE.SWIGPendingException.Pending)
        return;
      throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Needs no wrapper instance, only a raw native pointer, and returns the class name string that
    /// native code reports for it.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr)
    {
      string realClassName = TD_DbPINVOKE.OdDbGeoMap_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending)
        throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return realClassName;
    }
  }
}
