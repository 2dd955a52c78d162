/*
 * Wraps a native proxy entity so managed code can query and edit it through a handle to the native
 * object. Every method passes that handle to a native entry point in TD_DbPINVOKE, converts the
 * returned int or pointer to a managed value, and then checks the native pending-exception slot,
 * rethrowing any stored exception before returning. Wrappers returned by cast and createObject
 * take ownership of the native object unless a memory transaction is active, in which case the
 * transaction holds the owning wrapper. Dispose frees the native object only while this wrapper
 * still owns it.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Proxy flags are plain int bit constants, not an enum, so callers combine and test them with
/// bitwise operators.
/// </summary>
public class OdDbProxyEntity : OdDbEntity {
  /// <summary>
  /// The native pointer viewed as a proxy entity; the base class keeps its own upcast copy, and
  /// this handle is set to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();
  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, so base-class calls see the
  /// entity part of the same native object. cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbProxyEntity(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbProxyEntity_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null through to native calls without
  /// a separate check.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbProxyEntity obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Runs under a lock on the instance, so two threads disposing at once cannot both reach the
  /// native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran, so a second Dispose skips the native release and
      // only forwards to the base class.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared before the delete call. If that call throws, a
        // later Dispose still cannot delete the same object twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbProxyEntity(swigCPtr);
        }
        // The handle is reset even for non-owning wrappers, so later calls on this instance pass a
        // null pointer to native code rather than a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path, owning or not, so the base wrapper releases its own state too.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The members carry the values 0, 1 and 2; graphicsMetafileType casts the raw native int to this
  /// enum without a range check.
  /// </summary>
  public enum GraphicsMetafileType {
    kNoMetafile = 0,
    kBoundingBox,
    kFullGraphics
  }

  /// <summary>
  /// With a current memory transaction, the native pointer is wrapped twice. The owning wrapper
  /// goes to the transaction and the caller gets a non-owning one, so the native object lives until
  /// the transaction ends. Without a transaction the caller gets the owning wrapper and must
  /// dispose it. A pending native exception is thrown only after the wrappers are built.
  /// </summary>
  public static OdDbProxyEntity cast(Teigha.Core.OdRxObject pObj)
  { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction(); IntPtr ptrToReturn = TD_DbPINVOKE.OdDbProxyEntity_cast(Teigha.Core.OdRxObject.getCPtr(pObj)); OdDbProxyEntity rtValue = null; if(mt != null) { mt.AddObject(Teigha.Core.Helpers.StaticCast<OdDbProxyEntity>(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyEntity), ptrToReturn, true)),true); rtValue = Teigha.Core.Helpers.StaticCast<OdDbProxyEntity>(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyEntity), ptrToReturn, false)); } else {rtValue = Teigha.Core.Helpers.StaticCast<OdDbProxyEntity>(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyEntity), ptrToReturn, true));} if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue; }
  /// <summary>
  /// Static, so it needs no instance. The class descriptor is wrapped with ownership false, so
  /// disposing the returned object never deletes the native descriptor.
  /// </summary>
  public static Teigha.Core.OdRxClass desc()
  { Teigha.Core.OdRxClass rtValue = Teigha.Core.Helpers.StaticCast<Teigha.Core.OdRxClass>(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbProxyEntity_desc(), false)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue; }
  /// <summary>
  /// Asks the native object for its runtime class through this wrapper's handle and returns a
  /// non-owning descriptor, the same way desc does.
  /// </summary>
  public override Teigha.Core.OdRxClass isA()
  { Teigha.Core.OdRxClass rtValue = Teigha.Core.Helpers.StaticCast<Teigha.Core.OdRxClass>(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbProxyEntity_isA(swigCPtr), false)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue; }
  /// <summary>
  /// The result comes back as a plain OdRxObject wrapper that does not own the native object;
  /// callers cast it to the protocol type they asked for.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass)
  { Teigha.Core.OdRxObject rtValue = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbProxyEntity_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue; }
  /// <summary>
  /// Zero means no flag is set, so testing it with a bitwise AND is always false; compare
  /// proxyFlags() to it directly instead.
  /// </summary>
  public const int kNoOperation = 0;
  public const int kEraseAllowed = 1;
  public const int kTransformAllowed = 2;
  public const int kColorChangeAllowed = 4;
  public const int kLayerChangeAllowed = 8;
  public const int kLinetypeChangeAllowed = 16;
  public const int kLinetypeScaleChangeAllowed = 32;
  public const int kVisibilityChangeAllowed = 64;
  public const int kCloningAllowed = 128;
  public const int kLineWeightChangeAllowed = 256;
  public const int kPlotStyleNameChangeAllowed = 512;
  /// <summary>
  /// Unlike the other single-bit constants, this one has no matching query method here; test it
  /// against proxyFlags() directly.
  /// </summary>
  public const int kDisableProxyWarning = 1024;
  public const int kMaterialChangeAllowed = 2048;
  /// <summary>
  /// 2943 is every single-bit constant above except kCloningAllowed (128) and kDisableProxyWarning
  /// (1024): 4095 − 128 − 1024 = 2943.
  /// </summary>
  public const int kAllButCloningAllowed = 2943;
  /// <summary>
  /// 3071 is the twelve single-bit constants minus kDisableProxyWarning: 4095 − 1024 = 3071. It
  /// equals kAllButCloningAllowed plus kCloningAllowed.
  /// </summary>
  public const int kAllAllowedBits = 3071;
  /// <summary>
  /// Creates a new native proxy entity and applies the same ownership rule as cast. With an active
  /// memory transaction the returned wrapper does not own the object.
  /// </summary>
  public static OdDbProxyEntity createObject()
  { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction(); IntPtr ptrToReturn = TD_DbPINVOKE.OdDbProxyEntity_createObject(); OdDbProxyEntity rtValue = null; if(mt != null) { mt.AddObject(Teigha.Core.Helpers.StaticCast<OdDbProxyEntity>(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyEntity), ptrToReturn, true)),true); rtValue = Teigha.Core.Helpers.StaticCast<OdDbProxyEntity>(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyEntity), ptrToReturn, false)); } else {rtValue = Teigha.Core.Helpers.StaticCast<OdDbProxyEntity>(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbProxyEntity), ptrToReturn, true));} if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue; }
  /// <summary>
  /// Marked virtual, so subclasses can override it; vb_graphicsMetafileType calls through this
  /// method and follows such overrides.
  /// </summary>
  public virtual GraphicsMetafileType graphicsMetafileType()
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_graphicsMetafileType(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (GraphicsMetafileType) rtValue;}
  /// <summary>
  /// The caller supplies entitySet and the native side fills it; the returned OdResult carries the
  /// outcome, and a pending native exception is thrown instead of returning.
  /// </summary>
  public virtual Teigha.Core.OdResult subExplode(Teigha.Core.OdRxObjectPtrArray entitySet)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_subExplode(swigCPtr, Teigha.Core.OdRxObjectPtrArray.getCPtr(entitySet));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Returns the raw native bitmask. A test such as (proxyFlags() &amp; kTransformAllowed) != 0
  /// checks one flag with the constants above.
  /// </summary>
  public virtual int proxyFlags()
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_proxyFlags(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  /// <summary>
  /// Each of the boolean permission queries from here on makes its own native call rather than
  /// reading the value of proxyFlags here, so each one costs a separate round trip.
  /// </summary>
  public bool eraseAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_eraseAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool transformAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_transformAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool colorChangeAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_colorChangeAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool layerChangeAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_layerChangeAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool linetypeChangeAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_linetypeChangeAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool linetypeScaleChangeAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_linetypeScaleChangeAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool visibilityChangeAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_visibilityChangeAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool lineWeightChangeAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_lineWeightChangeAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool plotStyleNameChangeAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_plotStyleNameChangeAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  public bool materialChangeAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_materialChangeAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  /// <summary>
  /// Cloning has its own query apart from the other edit permissions, in keeping with
  /// kAllButCloningAllowed leaving out bit 128.
  /// </summary>
  public bool cloningAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_cloningAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  /// <summary>
  /// Answered on the native side; the managed code does not compare proxyFlags against
  /// kAllButCloningAllowed itself.
  /// </summary>
  public bool allButCloningAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_allButCloningAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  /// <summary>
  /// Also resolved natively, with no managed comparison against kAllAllowedBits.
  /// </summary>
  public bool allOperationsAllowed()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_allOperationsAllowed(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  /// <summary>
  /// A plain boolean from native code, with no managed state cached between calls.
  /// </summary>
  public bool isR13FormatProxy()
  { bool rtValue = TD_DbPINVOKE.OdDbProxyEntity_isR13FormatProxy(swigCPtr);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  rtValue;}
  /// <summary>
  /// The string is marshalled from native memory on each call, so repeated calls return new managed
  /// strings.
  /// </summary>
  public virtual string originalClassName()
  { string rtValue =  TD_DbPINVOKE.OdDbProxyEntity_originalClassName(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return rtValue; }

  /// <summary>
  /// Same marshalling path as originalClassName, but it reads the entity's DXF name rather than its
  /// class name.
  /// </summary>
  public virtual string originalDxfName()
  { string rtValue =  TD_DbPINVOKE.OdDbProxyEntity_originalDxfName(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return rtValue; }

  /// <summary>
  /// Also a fresh marshalled string on each call, read through this wrapper's handle.
  /// </summary>
  public virtual string applicationDescription()
  { string rtValue =  TD_DbPINVOKE.OdDbProxyEntity_applicationDescription(swigCPtr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return rtValue; }

  /// <summary>
  /// Output parameter: the native call fills the caller's objectIds array, so the caller creates it
  /// and keeps ownership of it.
  /// </summary>
  public virtual void getReferences(OdTypedIdsArray objectIds)
  { TD_DbPINVOKE.OdDbProxyEntity_getReferences(swigCPtr, OdTypedIdsArray.getCPtr(objectIds)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// The filer is passed by its native handle only; a null filer becomes a zero handle through
  /// getCPtr, and its handling is left to native code.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Has no result code, so write failures can only surface through the pending-exception check.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler)
  { TD_DbPINVOKE.OdDbProxyEntity_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Reads the fields from a DXF filer and returns the native OdResult, like dwgInFields.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Writes the fields to a DXF filer; like dwgOutFields it has no result code.
  /// </summary>
  public override void dxfOutFields(OdDbDxfFiler pFiler)
  { TD_DbPINVOKE.OdDbProxyEntity_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler)); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// A separate native entry point from dxfInFields, overridden here in addition to it.
  /// </summary>
  public override Teigha.Core.OdResult dxfIn(OdDbDxfFiler pFiler)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_dxfIn(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// The matrix is passed by handle, so the native call reads the caller's matrix in place.
  /// </summary>
  public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// The overloads with doSubents call a different native entry point from those without it, so any
  /// default for the missing argument is chosen natively, not in this class.
  /// </summary>
  public override Teigha.Core.OdResult setColor(OdCmColor color, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setColor__SWIG_0(swigCPtr, OdCmColor.getCPtr(color), doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// The short form of the overload above; it passes only the color and calls its own native entry
  /// point.
  /// </summary>
  public override Teigha.Core.OdResult setColor(OdCmColor color)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setColor__SWIG_1(swigCPtr, OdCmColor.getCPtr(color));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Colors can be set by index, by color object or by object id. Each overload has its own native
  /// entry point, and the same split by doSubents applies.
  /// </summary>
  public override Teigha.Core.OdResult setColorIndex(ushort colorIndex, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setColorIndex__SWIG_0(swigCPtr, colorIndex, doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setColorIndex(ushort colorIndex)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setColorIndex__SWIG_1(swigCPtr, colorIndex);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setColorId(OdDbObjectId colorId, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setColorId__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(colorId), doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setColorId(OdDbObjectId colorId)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setColorId__SWIG_1(swigCPtr, OdDbObjectId.getCPtr(colorId));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// The plot style can be set by name string or by name type with an optional object id.
  /// </summary>
  public override Teigha.Core.OdResult setPlotStyleName(string plotStyleName, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setPlotStyleName__SWIG_0(swigCPtr, plotStyleName, doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setPlotStyleName(string plotStyleName)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setPlotStyleName__SWIG_1(swigCPtr, plotStyleName);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// The enum is converted to int for the native call, so the managed and native enum values must
  /// match.
  /// </summary>
  public override Teigha.Core.OdResult setPlotStyleName(Teigha.Core.PlotStyleNameType plotStyleNameType, OdDbObjectId newId, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setPlotStyleName__SWIG_2(swigCPtr, (int)plotStyleNameType, OdDbObjectId.getCPtr(newId), doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setPlotStyleName(Teigha.Core.PlotStyleNameType plotStyleNameType, OdDbObjectId newId)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setPlotStyleName__SWIG_3(swigCPtr, (int)plotStyleNameType, OdDbObjectId.getCPtr(newId));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setPlotStyleName(Teigha.Core.PlotStyleNameType plotStyleNameType)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setPlotStyleName__SWIG_4(swigCPtr, (int)plotStyleNameType);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Three overloads per key form step down from allowHiddenLayer and doSubents to the name or id
  /// alone, and each maps to its own native entry point.
  /// </summary>
  public override Teigha.Core.OdResult setLayer(string layerName, bool doSubents, bool allowHiddenLayer)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLayer__SWIG_0(swigCPtr, layerName, doSubents, allowHiddenLayer);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLayer(string layerName, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLayer__SWIG_1(swigCPtr, layerName, doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Layer name strings are marshalled to native code on each call.
  /// </summary>
  public override Teigha.Core.OdResult setLayer(string layerName)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLayer__SWIG_2(swigCPtr, layerName);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLayer(OdDbObjectId layerId, bool doSubents, bool allowHiddenLayer)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLayer__SWIG_3(swigCPtr, OdDbObjectId.getCPtr(layerId), doSubents, allowHiddenLayer);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLayer(OdDbObjectId layerId, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLayer__SWIG_4(swigCPtr, OdDbObjectId.getCPtr(layerId), doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLayer(OdDbObjectId layerId)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLayer__SWIG_5(swigCPtr, OdDbObjectId.getCPtr(layerId));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Linetype can be set by name or by object id, each with and without doSubents.
  /// </summary>
  public override Teigha.Core.OdResult setLinetype(string linetypeName, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLinetype__SWIG_0(swigCPtr, linetypeName, doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLinetype(string linetypeName)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLinetype__SWIG_1(swigCPtr, linetypeName);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLinetype(OdDbObjectId linetypeID, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLinetype__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(linetypeID), doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLinetype(OdDbObjectId linetypeID)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLinetype__SWIG_3(swigCPtr, OdDbObjectId.getCPtr(linetypeID));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// The scale is passed as a raw double; no range check is made on the managed side.
  /// </summary>
  public override Teigha.Core.OdResult setLinetypeScale(double linetypeScale, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLinetypeScale__SWIG_0(swigCPtr, linetypeScale, doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLinetypeScale(double linetypeScale)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLinetypeScale__SWIG_1(swigCPtr, linetypeScale);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Visibility is passed as its int value; the result is the native OdResult.
  /// </summary>
  public virtual Teigha.Core.OdResult subSetVisibility(Visibility visibility, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_subSetVisibility__SWIG_0(swigCPtr, (int)visibility, doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public virtual Teigha.Core.OdResult subSetVisibility(Visibility visibility)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_subSetVisibility__SWIG_1(swigCPtr, (int)visibility);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// LineWeight is converted to int for marshalling, the same way as the enums above.
  /// </summary>
  public override Teigha.Core.OdResult setLineWeight(Teigha.Core.LineWeight lineWeight, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLineWeight__SWIG_0(swigCPtr, (int)lineWeight, doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setLineWeight(Teigha.Core.LineWeight lineWeight)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setLineWeight__SWIG_1(swigCPtr, (int)lineWeight);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Material can be set by name or by object id, with the usual split by doSubents.
  /// </summary>
  public override Teigha.Core.OdResult setMaterial(string materialName, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setMaterial__SWIG_0(swigCPtr, materialName, doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setMaterial(string materialName)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setMaterial__SWIG_1(swigCPtr, materialName);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setMaterial(OdDbObjectId materialID, bool doSubents)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setMaterial__SWIG_2(swigCPtr, OdDbObjectId.getCPtr(materialID), doSubents);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  public override Teigha.Core.OdResult setMaterial(OdDbObjectId materialID)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_setMaterial__SWIG_3(swigCPtr, OdDbObjectId.getCPtr(materialID));  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// The erasing flag goes straight to native code; whether an erase is allowed is decided there.
  /// </summary>
  public override Teigha.Core.OdResult subErase(bool erasing)
  { int rtValue = TD_DbPINVOKE.OdDbProxyEntity_subErase(swigCPtr, erasing);  if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return  (Teigha.Core.OdResult) rtValue;}
  /// <summary>
  /// Static and protected, it takes a raw native pointer rather than a wrapper, so it can name an
  /// object's class before any wrapper instance exists.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr)
  { string rtValue =  TD_DbPINVOKE.OdDbProxyEntity_getRealClassName(ptr); if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); return rtValue; }

  /// <summary>
  /// Forwards to the inherited gripStatus with no other work.
  /// </summary>
  public void vb_gripStatus(Teigha.Core.GripStat status)
{ gripStatus(status); }

  /// <summary>
  /// Returns the inherited visibility value unchanged.
  /// </summary>
  public Visibility vb_visibility()
{ return visibility(); }

  /// <summary>
  /// Virtual, and it calls the virtual graphicsMetafileType, so an override of either one takes
  /// effect.
  /// </summary>
  public virtual GraphicsMetafileType vb_graphicsMetafileType()
{
  return graphicsMetafileType();
}

/// <summary>
/// Returns the inherited material name string unchanged.
/// </summary>
public System.String vb_material()
{ return material(); }

/// <summary>
/// Forwards to the inherited collisionType; it can be overridden like vb_graphicsMetafileType.
/// </summary>
public virtual CollisionType vb_collisionType()
{
  return collisionType();
}


/// <summary>
/// Returns the inherited linetype name unchanged.
/// </summary>
public System.String vb_linetype()
{ return linetype(); }

/// <summary>
/// Returns the inherited line weight unchanged.
/// </summary>
public Teigha.Core.LineWeight vb_lineWeight()
{ return lineWeight(); }

/// <summary>
/// Forwards to drawableType; being virtual, subclasses may replace this forwarding.
/// </summary>
public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType()
{
  return drawableType();
}


}

}
