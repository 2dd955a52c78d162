/*
 * Wraps a native result-buffer object in a managed class and passes its operations to native code
 * through TD_DbPINVOKE calls on a stored native pointer. After each native call, most methods
 * check TD_DbPINVOKE.SWIGPendingException and rethrow any exception the native side queued, so
 * native failures surface as managed exceptions once the call returns. Methods that return an
 * OdResBuf or OdDbSelectionSet choose ownership through the current MemoryTransaction: with one
 * active, an owning wrapper goes to the transaction and a non-owning wrapper is returned; with
 * none, the returned wrapper owns the object. The nested Data class wraps a separate native value
 * holder with its own ownership and disposal. The ValueType enum names the int codes taken by
 * restype, setRestype and newRb.
 */
using System;
using System.Runtime.InteropServices;
namespace Teigha.TD {
/// <summary>
/// Derives from OdRxObject, so each instance carries two views of one native object: the base keeps
/// the upcast pointer, and this class keeps the pointer as an OdResBuf for its own entry points.
/// </summary>
public class OdResBuf : global::Teigha.Core.OdRxObject {
  /// <summary>
  /// The native pointer as an OdResBuf, passed to every OdResBuf_* call. It becomes IntPtr.Zero
  /// after Dispose, and later calls then pass a zero pointer to native code.
  /// </summary>
  private HandleRef swigCPtr;
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdResBuf(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdResBuf_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdResBuf obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  private object locker = new object();
  /// <summary>
  /// Disposal runs under lock(this), so two threads disposing the same wrapper cannot both reach
  /// delete_OdResBuf. The ownership flag used here is inherited from the base, not declared in this
  /// class.
  /// </summary>
  protected override void Dispose(bool disposing) {
     lock(this) {
      // A zero handle means the wrapper is already disposed. A second Dispose skips the native
      // work and only calls base.Dispose again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before delete_OdResBuf runs, so the native object is deleted at most
        // once through this wrapper even if deletion throws or Dispose is entered again. A
        // non-owning wrapper, such as the one next() returns inside a transaction, skips deletion,
        // and the owning twin held by the transaction deletes the object.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdResBuf(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the object, so later method calls
        // on a disposed wrapper pass a null pointer rather than a pointer to freed memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base disposes inside the same lock, after this class has released its own pointer, so
      // the base's cleanup of its upcast pointer runs only after the OdResBuf-level deletion has
      // finished.
      base.Dispose(disposing);
     }
  }

  /// <summary>
  /// restype, setRestype and newRb take and return plain ints, so these members must be cast, as in
  /// (int)ValueType.kRtString, which gives 5005. Several names share one value, so such codes
  /// cannot be told apart, and Enum.ToString on a shared value returns just one of its names.
  /// </summary>
  public enum ValueType {
    kRtNone = 5000,
    kRtDouble = 5001,
    kRtPoint2d = 5002,
    kRtInt16 = 5003,
    kRtAngle = 5004,
    kRtString = 5005,
    kRtEntName = 5006,
    kRtPickSet = 5007,
    kRtOrient = 5008,
    kRtPoint3d = 5009,
    kRtInt32 = 5010,
    kRtColor = 5011,
    /// <summary>
    /// The kRt codes skip 5012, 5013, 5015 and 5022. An int from restype() in one of those gaps
    /// casts to a ValueType that has no name.
    /// </summary>
    kRtVoid = 5014,
    kRtListBeg = 5016,
    kRtListEnd = 5017,
    kRtDote = 5018,
    kRtNil = 5019,
    kRtDXF0 = 5020,
    kRtT = 5021,
    kRtResBuf = 5023,
    /// <summary>
    /// These kRt members below 5000 reuse DXF group code numbers: kRtBool 290 equals kDxfBool,
    /// kRtInt8 280 equals kDxfInt8, and kRtBinaryChunk 310 equals kDxfBinaryChunk.
    /// </summary>
    kRtBool = 290,
    kRtInt8 = 280,
    /// <summary>
    /// kRtVector2d equals kRtPoint2d (5002) and kRtVector3d equals kRtPoint3d (5009), so a buffer's
    /// type code alone does not say whether it holds a point or a vector.
    /// </summary>
    kRtVector2d = 5002,
    kRtVector3d = 5009,
    kRtBinaryChunk = 310,
    kRtHandle = 320,
    kRtObjectId = 330,
    /// <summary>
    /// kRtSoftPointerId and kRtObjectId are both 330, and the remaining id codes step by 10 up to
    /// 360, matching the kDxf pointer and ownership codes below.
    /// </summary>
    kRtSoftPointerId = 330,
    kRtHardPointerId = 340,
    kRtSoftOwnershipId = 350,
    kRtHardOwnershipId = 360,
    /// <summary>
    /// The DXF codes include negative values. kDxfHeaderId and kDxfFirstEntId are both -2, and
    /// kDxfInvalid at -9999 lies far outside every other code.
    /// </summary>
    kDxfInvalid = -9999,
    kDxfXDictionary = -6,
    kDxfPReactors = -5,
    kDxfOperator = -4,
    kDxfXDataStart = -3,
    kDxfHeaderId = -2,
    kDxfFirstEntId = -2,
    kDxfEnd = -1,
    /// <summary>
    /// Many DXF names below share a value (1, 2, 3, 4, 5, 6, 7, 40 to 46, 49, 50), so a switch over
    /// ValueType can't hold case labels for two names with the same value.
    /// </summary>
    kDxfStart = 0,
    kDxfText = 1,
    kDxfXRefPath = 1,
    kDxfShapeName = 2,
    kDxfBlockName = 2,
    kDxfAttributeTag = 2,
    kDxfSymbolTableName = 2,
    kDxfMstyleName = 2,
    kDxfSymTableRecName = 2,
    kDxfAttributePrompt = 3,
    kDxfDimStyleName = 3,
    kDxfLinetypeProse = 3,
    kDxfTextFontFile = 3,
    kDxfDescription = 3,
    kDxfDimPostStr = 3,
    kDxfTextBigFontFile = 4,
    kDxfDimAPostStr = 4,
    kDxfCLShapeName = 4,
    kDxfSymTableRecComments = 4,
    kDxfHandle = 5,
    kDxfDimBlk = 5,
    kDxfDimBlk1 = 6,
    kDxfLinetypeName = 6,
    kDxfDimBlk2 = 7,
    kDxfTextStyleName = 7,
    kDxfLayerName = 8,
    kDxfCLShapeText = 9,
    /// <summary>
    /// The Y and Z codes are the X code plus 10 and plus 20 (10, 20, 30). The extended-data
    /// coordinates follow the same pattern at 1010, 1020 and 1030.
    /// </summary>
    kDxfXCoord = 10,
    kDxfYCoord = 20,
    kDxfZCoord = 30,
    kDxfElevation = 38,
    kDxfThickness = 39,
    kDxfReal = 40,
    kDxfViewportHeight = 40,
    kDxfTxtSize = 40,
    kDxfTxtStyleXScale = 41,
    kDxfViewWidth = 41,
    kDxfViewportAspect = 41,
    kDxfTxtStylePSize = 42,
    kDxfViewLensLength = 42,
    kDxfViewFrontClip = 43,
    kDxfViewBackClip = 44,
    kDxfShapeXOffset = 44,
    kDxfShapeYOffset = 45,
    kDxfViewHeight = 45,
    kDxfShapeScale = 46,
    kDxfPixelScale = 47,
    kDxfLinetypeScale = 48,
    kDxfDashLength = 49,
    kDxfMlineOffset = 49,
    kDxfLinetypeElement = 49,
    kDxfAngle = 50,
    kDxfViewportSnapAngle = 50,
    kDxfViewportTwist = 51,
    kDxfVisibility = 60,
    kDxfLayerLinetype = 61,
    kDxfColor = 62,
    kDxfHasSubentities = 66,
    kDxfViewportVisibility = 67,
    kDxfViewportActive = 68,
    kDxfViewportNumber = 69,
    kDxfInt16 = 70,
    kDxfViewMode = 71,
    kDxfCircleSides = 72,
    kDxfViewportZoom = 73,
    kDxfViewportIcon = 74,
    kDxfViewportSnap = 75,
    kDxfViewportGrid = 76,
    kDxfViewportSnapStyle = 77,
    kDxfViewportSnapPair = 78,
    /// <summary>
    /// kDxfRegAppFlags and kDxfTxtStyleFlags repeat kDxfViewMode (71), and kDxfLinetypeAlign and
    /// kDxfLinetypePDC repeat 72 and 73, so these codes depend on context.
    /// </summary>
    kDxfRegAppFlags = 71,
    kDxfTxtStyleFlags = 71,
    kDxfLinetypeAlign = 72,
    kDxfLinetypePDC = 73,
    kDxfInt32 = 90,
    kDxfSubclass = 100,
    kDxfEmbeddedObjectStart = 101,
    kDxfControlString = 102,
    kDxfDimVarHandle = 105,
    kDxfUCSOrg = 110,
    kDxfUCSOriX = 111,
    kDxfUCSOriY = 112,
    kDxfXReal = 140,
    kDxfInt64 = 160,
    kDxfXInt16 = 170,
    kDxfNormalX = 210,
    kDxfNormalY = 220,
    kDxfNormalZ = 230,
    kDxfXXInt16 = 270,
    kDxfInt8 = 280,
    kDxfRenderMode = 281,
    kDxfBool = 290,
    kDxfXTextString = 300,
    kDxfBinaryChunk = 310,
    kDxfArbHandle = 320,
    kDxfSoftPointerId = 330,
    kDxfHardPointerId = 340,
    kDxfSoftOwnershipId = 350,
    kDxfHardOwnershipId = 360,
    kDxfLineWeight = 370,
    kDxfPlotStyleNameType = 380,
    kDxfPlotStyleNameId = 390,
    kDxfXXXInt16 = 400,
    kDxfLayoutName = 410,
    kDxfComment = 999,
    /// <summary>
    /// Codes from 1000 upward are the extended-data range. They run to kDxfXdInteger32 at 1071, the
    /// last member of the enum.
    /// </summary>
    kDxfXdAsciiString = 1000,
    kDxfRegAppName = 1001,
    kDxfXdControlString = 1002,
    kDxfXdLayerName = 1003,
    kDxfXdBinaryChunk = 1004,
    kDxfXdHandle = 1005,
    kDxfXdXCoord = 1010,
    kDxfXdYCoord = 1020,
    kDxfXdZCoord = 1030,
    /// <summary>
    /// The world-space variants are the plain extended-data coordinate codes plus 1, 2 or 3 (1011,
    /// 1012, 1013 for X), keeping the +10/+20 step between X, Y and Z.
    /// </summary>
    kDxfXdWorldXCoord = 1011,
    kDxfXdWorldYCoord = 1021,
    kDxfXdWorldZCoord = 1031,
    kDxfXdWorldXDisp = 1012,
    kDxfXdWorldYDisp = 1022,
    kDxfXdWorldZDisp = 1032,
    kDxfXdWorldXDir = 1013,
    kDxfXdWorldYDir = 1023,
    kDxfXdWorldZDir = 1033,
    kDxfXdReal = 1040,
    kDxfXdDist = 1041,
    kDxfXdScale = 1042,
    kDxfXdInteger16 = 1070,
    kDxfXdInteger32 = 1071
  }

  /// <summary>
  /// A separate native value holder with its own disposal. It does not derive from OdRxObject, so
  /// it declares its own ownership flag and finalizer, and it never uses a MemoryTransaction.
  /// </summary>
  public class Data : global::System.IDisposable {
    /// <summary>
    /// The native pointer to the holder, zeroed by Dispose. All properties pass it unchecked to
    /// native code.
    /// </summary>
    private HandleRef swigCPtr;
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected bool swigCMemOwn;
    private object locker = new object();

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public Data(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static HandleRef getCPtr(Data obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The finalizer calls Dispose(false), so an owned holder that nobody disposed is still
    /// deleted, but on the finalizer thread at a time the program does not control.
    /// </summary>
    ~Data() {
      Dispose(false);
    }

    /// <summary>
    /// SuppressFinalize follows the explicit dispose so the finalizer does not run afterward. A
    /// later run would find the handle zeroed and do nothing anyway.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
     } 

    /// <summary>
    /// Follows the same lock, check and clear-then-delete order as OdResBuf.Dispose, but there is
    /// no base class to dispose afterward. The disposing flag is not consulted, so the finalizer
    /// path and the explicit path do the same work.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            TD_DbPINVOKE.delete_OdResBuf_Data(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Each property reads and writes the native holder directly on every access; nothing is cached
    /// in managed code, so a get right after a set reflects whatever native code stored.
    /// </summary>
    public bool Bool {
      set {
        TD_DbPINVOKE.OdResBuf_Data_Bool_set(swigCPtr, value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        bool ret = TD_DbPINVOKE.OdResBuf_Data_Bool_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Typed as short on the managed side; C# requires an explicit cast to assign an int, so values
    /// outside -32768 to 32767 cannot pass silently.
    /// </summary>
    public short Int16 {
      set {
        TD_DbPINVOKE.OdResBuf_Data_Int16_set(swigCPtr, value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        short ret = TD_DbPINVOKE.OdResBuf_Data_Int16_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public int Int32 {
      set {
        TD_DbPINVOKE.OdResBuf_Data_Int32_set(swigCPtr, value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        int ret = TD_DbPINVOKE.OdResBuf_Data_Int32_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public long Int64 {
      set {
        TD_DbPINVOKE.OdResBuf_Data_Int64_set(swigCPtr, value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        long ret = TD_DbPINVOKE.OdResBuf_Data_Int64_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    public double Double {
      set {
        TD_DbPINVOKE.OdResBuf_Data_Double_set(swigCPtr, value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        double ret = TD_DbPINVOKE.OdResBuf_Data_Double_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Exposes a raw native address as IntPtr with no ownership tracking, so nothing here frees
    /// what it points to.
    /// </summary>
    public IntPtr Pointer {
      set {
        TD_DbPINVOKE.OdResBuf_Data_Pointer_set(swigCPtr, value);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        IntPtr ret = TD_DbPINVOKE.OdResBuf_Data_Pointer_get(swigCPtr);
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// The byte array does not cross the boundary as a managed array. Both directions go through
    /// the Teigha.Core.Helpers fixed-array marshalling routines.
    /// </summary>
    public byte[] Bytes {
      set {
        // The managed array is converted by MarshalbyteFixedArray before the native setter
        // receives it, and the result of that conversion is what the holder gets.
        TD_DbPINVOKE.OdResBuf_Data_Bytes_set(swigCPtr, global::Teigha.Core.Helpers.MarshalbyteFixedArray(value));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      } 
      get {
        // The native result is converted back by UnMarshalbyteFixedArray before the
        // pending-exception check runs, so a conversion failure surfaces before any queued native
        // exception.
        byte[] ret = global::Teigha.Core.Helpers.UnMarshalbyteFixedArray(TD_DbPINVOKE.OdResBuf_Data_Bytes_get(swigCPtr));
        if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a new native holder and owns it. The pending-exception check runs only after
    /// this(...) has built the wrapper, so if it throws, the owned holder still exists and is left
    /// to the finalizer.
    /// </summary>
    public Data() : this(TD_DbPINVOKE.new_OdResBuf_Data(), true) {
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

  }

  /// <summary>
  /// Casts any OdRxObject to an OdResBuf through native code. A null pObj becomes a zero pointer
  /// through OdRxObject.getCPtr before the native cast runs.
  /// </summary>
  public static OdResBuf cast(global::Teigha.Core.OdRxObject pObj) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_cast(global::Teigha.Core.OdRxObject.getCPtr(pObj));
    OdResBuf ret = null;
    // With an active transaction, two wrappers are made for the same pointer: the owning one goes
    // to the transaction, which disposes it and deletes the native object, and the caller gets a
    // non-owning one that may be disposed or dropped freely.
    if(mt != null)
    {
      // The transaction receives the wrapper built with ownership true, cast to IDisposable. If
      // the created object is not IDisposable, the as-cast yields null, and AddObject receives
      // null.
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      // The caller's wrapper is built with ownership false, so using it after the transaction has
      // disposed its twin means calling into a native object that may already be deleted.
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      // Without a transaction, the caller's wrapper owns the object and must be disposed, or left
      // to the finalizer, to release it.
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    // Wrappers are created before the pending-exception check, so when the native call queued an
    // exception, the owning wrapper may already sit in the transaction.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped with ownership false, so disposing the returned OdRxClass
  /// never deletes the native descriptor.
  /// </summary>
  public static global::Teigha.Core.OdRxClass desc() {
    global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdResBuf_desc(), false) as global::Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Resolves the runtime class of this instance's own native object through swigCPtr, and like
  /// desc returns a non-owning wrapper.
  /// </summary>
  public override global::Teigha.Core.OdRxClass isA() {
    global::Teigha.Core.OdRxClass ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxClass), TD_DbPINVOKE.OdResBuf_isA(swigCPtr), false) as global::Teigha.Core.OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is wrapped with ownership false and does not go through the transaction. A null
  /// protocolClass becomes a zero pointer through OdRxClass.getCPtr.
  /// </summary>
  public override global::Teigha.Core.OdRxObject queryX(global::Teigha.Core.OdRxClass protocolClass) {
    global::Teigha.Core.OdRxObject ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(global::Teigha.Core.OdRxObject), TD_DbPINVOKE.OdResBuf_queryX(swigCPtr, global::Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as global::Teigha.Core.OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new modifier hides the base class's static createObject, so the type named in the call
  /// decides which one runs. The result follows the transaction ownership rule described at cast.
  /// </summary>
  public new static OdResBuf createObject() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_createObject();
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;

    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Accepts any OdRxObject and passes its base-typed pointer from OdRxObject.getCPtr. Native code
  /// decides what happens when pRb is not an OdResBuf or is null.
  /// </summary>
  public override void copyFrom(global::Teigha.Core.OdRxObject pRb) {
    TD_DbPINVOKE.OdResBuf_copyFrom(swigCPtr, global::Teigha.Core.OdRxObject.getCPtr(pRb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality is decided by native code, not by comparing wrapper references. Two distinct wrappers
  /// for buffers that native code considers equal return true.
  /// </summary>
  public bool IsEqual(OdResBuf Rb) {
    bool ret = TD_DbPINVOKE.OdResBuf_IsEqual(swigCPtr, OdResBuf.getCPtr(Rb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A separate native call rather than a managed negation of IsEqual, so the two results come from
  /// independent native comparisons.
  /// </summary>
  public bool IsNotEqual(OdResBuf Rb) {
    bool ret = TD_DbPINVOKE.OdResBuf_IsNotEqual(swigCPtr, OdResBuf.getCPtr(Rb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the type code as a plain int. Compare it with a ValueType member cast to int, keeping
  /// in mind the shared values noted on the enum.
  /// </summary>
  public int restype() {
    int ret = TD_DbPINVOKE.OdResBuf_restype(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes any int unchecked to native code, including values that match no ValueType name.
  /// </summary>
  public void setRestype(int resType) {
    TD_DbPINVOKE.OdResBuf_setRestype(swigCPtr, resType);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned node is wrapped by the transaction rule described at cast. A null native result
  /// still passes through odrxCreateObjectInternalUniversal with a zero pointer.
  /// </summary>
  public OdResBuf next() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_next(swigCPtr);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same wrapping rule as next. Whatever native OdResBuf_last returns is wrapped again, even when
  /// it is this buffer itself.
  /// </summary>
  public OdResBuf last() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_last(swigCPtr);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pRb reaches native code through OdResBuf.getCPtr, so a null argument arrives as a zero
  /// pointer. The returned pointer is wrapped by the same transaction rule.
  /// </summary>
  public OdResBuf insert(OdResBuf pRb) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_insert(swigCPtr, OdResBuf.getCPtr(pRb));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes pRb's pointer, or zero for null, to native code and wraps the returned pointer by the
  /// transaction rule.
  /// </summary>
  public OdResBuf setNext(OdResBuf pRb) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_setNext(swigCPtr, OdResBuf.getCPtr(pRb));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native string is marshalled into a managed string by the TD_DbPINVOKE declaration before
  /// the pending-exception check.
  /// </summary>
  public string getString() {
    string ret = TD_DbPINVOKE.OdResBuf_getString(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// sValue is handed to the P/Invoke marshaller as is, so a null string reaches native code in
  /// whatever form that declaration produces.
  /// </summary>
  public void setString(string sValue) {
    TD_DbPINVOKE.OdResBuf_setString(swigCPtr, sValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getBool() {
    bool ret = TD_DbPINVOKE.OdResBuf_getBool(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBool(bool bValue) {
    TD_DbPINVOKE.OdResBuf_setBool(swigCPtr, bValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a signed sbyte. newRb offers separate sbyte and byte overloads, so an int8 value can
  /// enter either signed or unsigned but always comes back signed.
  /// </summary>
  public sbyte getInt8() {
    sbyte ret = TD_DbPINVOKE.OdResBuf_getInt8(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInt8(sbyte iValue) {
    TD_DbPINVOKE.OdResBuf_setInt8(swigCPtr, iValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public short getInt16() {
    short ret = TD_DbPINVOKE.OdResBuf_getInt16(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInt16(short iValue) {
    TD_DbPINVOKE.OdResBuf_setInt16(swigCPtr, iValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getInt32() {
    int ret = TD_DbPINVOKE.OdResBuf_getInt32(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInt32(int iValue) {
    TD_DbPINVOKE.OdResBuf_setInt32(swigCPtr, iValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public long getInt64() {
    long ret = TD_DbPINVOKE.OdResBuf_getInt64(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInt64(long iValue) {
    TD_DbPINVOKE.OdResBuf_setInt64(swigCPtr, iValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDouble() {
    double ret = TD_DbPINVOKE.OdResBuf_getDouble(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDouble(double realValue) {
    TD_DbPINVOKE.OdResBuf_setDouble(swigCPtr, realValue);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The point wrapper is built with ownership false, so disposing it never deletes the native
  /// point, and it must not be used after this buffer is disposed.
  /// </summary>
  public global::Teigha.Core.OdGePoint2d getPoint2d() {
    global::Teigha.Core.OdGePoint2d ret = new global::Teigha.Core.OdGePoint2d(TD_DbPINVOKE.OdResBuf_getPoint2d(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoint2d(global::Teigha.Core.OdGePoint2d gePoint) {
    TD_DbPINVOKE.OdResBuf_setPoint2d(swigCPtr, global::Teigha.Core.OdGePoint2d.getCPtr(gePoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike getPoint2d, the wrapper is built with ownership true, so the returned OdGePoint3d
  /// deletes its native point when disposed or finalized.
  /// </summary>
  public global::Teigha.Core.OdGePoint3d getPoint3d() {
    global::Teigha.Core.OdGePoint3d ret = new global::Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdResBuf_getPoint3d(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPoint3d(global::Teigha.Core.OdGePoint3d gePoint) {
    TD_DbPINVOKE.OdResBuf_setPoint3d(swigCPtr, global::Teigha.Core.OdGePoint3d.getCPtr(gePoint));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Built with ownership false, like getPoint2d; the returned vector does not free native memory.
  /// </summary>
  public global::Teigha.Core.OdGeVector2d getVector2d() {
    global::Teigha.Core.OdGeVector2d ret = new global::Teigha.Core.OdGeVector2d(TD_DbPINVOKE.OdResBuf_getVector2d(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVector2d(global::Teigha.Core.OdGeVector2d geVector) {
    // Passes the raw IntPtr from Handle instead of the HandleRef, so the call itself no longer
    // keeps geVector reachable.
    TD_DbPINVOKE.OdResBuf_setVector2d(swigCPtr, global::Teigha.Core.OdGeVector2d.getCPtr(geVector).Handle);
    // KeepAlive holds geVector until after the native call, so the garbage collector cannot
    // finalize it and free its native vector while native code is still reading it.
    global::System.GC.KeepAlive(geVector);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public global::Teigha.Core.OdGeVector3d getVector3d() {
    global::Teigha.Core.OdGeVector3d ret = new global::Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdResBuf_getVector3d(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVector3d(global::Teigha.Core.OdGeVector3d val) {
    TD_DbPINVOKE.OdResBuf_setVector3d(swigCPtr, global::Teigha.Core.OdGeVector3d.getCPtr(val));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper, so the binary data's native memory is not released through this
  /// object.
  /// </summary>
  public global::Teigha.Core.OdBinaryData getBinaryChunk() {
    global::Teigha.Core.OdBinaryData ret = new global::Teigha.Core.OdBinaryData(TD_DbPINVOKE.OdResBuf_getBinaryChunk(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setBinaryChunk(global::Teigha.Core.OdBinaryData bChunk) {
    // Same pattern as setVector2d: the raw Handle is passed, and the next line keeps bChunk alive
    // until the native call returns.
    TD_DbPINVOKE.OdResBuf_setBinaryChunk(swigCPtr, global::Teigha.Core.OdBinaryData.getCPtr(bChunk).Handle);
    global::System.GC.KeepAlive(bChunk);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The color wrapper is non-owning, so disposing it does not delete the native color.
  /// </summary>
  public OdCmColor getColor() {
    OdCmColor ret = new OdCmColor(TD_DbPINVOKE.OdResBuf_getColor(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setColor(OdCmColor cmColor) {
    TD_DbPINVOKE.OdResBuf_setColor(swigCPtr, OdCmColor.getCPtr(cmColor));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the nested buffer wrapped by the transaction rule described at cast.
  /// </summary>
  public OdResBuf getResBuf() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_getResBuf(swigCPtr);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pResBuf reaches native code as a zero pointer through OdResBuf.getCPtr.
  /// </summary>
  public void setResBuf(OdResBuf pResBuf) {
    TD_DbPINVOKE.OdResBuf_setResBuf(swigCPtr, OdResBuf.getCPtr(pResBuf));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped with ownership true, so the returned OdDbHandle deletes its native handle when
  /// disposed or finalized.
  /// </summary>
  public global::Teigha.Core.OdDbHandle getHandle() {
    global::Teigha.Core.OdDbHandle ret = new global::Teigha.Core.OdDbHandle(TD_DbPINVOKE.OdResBuf_getHandle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setHandle(global::Teigha.Core.OdDbHandle vHandle) {
    TD_DbPINVOKE.OdResBuf_setHandle(swigCPtr, global::Teigha.Core.OdDbHandle.getCPtr(vHandle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning OdDbObjectId, whereas getObjectId below returns an owning one.
  /// </summary>
  public OdDbObjectId getEntName() {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdResBuf_getEntName(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setObjectId(OdDbObjectId idObject) {
    TD_DbPINVOKE.OdResBuf_setObjectId(swigCPtr, OdDbObjectId.getCPtr(idObject));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a database, and the returned id wrapper owns its native object. A null pDb is passed as
  /// a zero pointer.
  /// </summary>
  public OdDbObjectId getObjectId(OdDbDatabase pDb) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdResBuf_getObjectId(swigCPtr, OdDbDatabase.getCPtr(pDb)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the selection set by the transaction rule described at cast, but with OdDbSelectionSet
  /// as the created type.
  /// </summary>
  public OdDbSelectionSet getPickSet() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_getPickSet(swigCPtr);
    OdDbSelectionSet ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, false) as OdDbSelectionSet;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbSelectionSet), cPtr, true) as OdDbSelectionSet;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null pSSet is passed as a zero pointer through OdDbSelectionSet.getCPtr.
  /// </summary>
  public void setPickSet(OdDbSelectionSet pSSet) {
    TD_DbPINVOKE.OdResBuf_setPickSet(swigCPtr, OdDbSelectionSet.getCPtr(pSSet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a buffer with only a type code; any value is set afterward through the typed setters.
  /// The result follows the transaction rule.
  /// </summary>
  public static OdResBuf newRb(int resType) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_0(resType);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;

    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overload with no arguments leaves the type code to native code.
  /// </summary>
  public static OdResBuf newRb() {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_1();
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The value overloads differ only in value type, and C# picks one by the argument's compile-time
  /// type: newRb(code, 5) binds to the int overload, newRb(code, (short)5) to short, newRb(code,
  /// 5L) to long, and newRb(code, 2.0) to double.
  /// </summary>
  public static OdResBuf newRb(int resType, bool resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_2(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, sbyte resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_3(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The byte overload is separate from the sbyte one above, so newRb(code, (byte)200) keeps 200,
  /// while an sbyte argument covers only -128 to 127.
  /// </summary>
  public static OdResBuf newRb(int resType, byte resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_4(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, short resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_5(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The unsigned overloads (ushort, uint, ulong) are reached only through unsigned arguments; an
  /// int literal selects the int overload.
  /// </summary>
  public static OdResBuf newRb(int resType, ushort resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_6(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, int resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_7(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, uint resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_8(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, long resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_9(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A ulong value passes unchanged to its own native entry point, separate from the long overload,
  /// so values above long.MaxValue are not sign-converted in managed code.
  /// </summary>
  public static OdResBuf newRb(int resType, ulong resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_10(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, double resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_11(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The point goes in through getCPtr, so a null point reaches native code as a zero pointer.
  /// </summary>
  public static OdResBuf newRb(int resType, global::Teigha.Core.OdGePoint2d resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_12(resType, global::Teigha.Core.OdGePoint2d.getCPtr(resVal));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, global::Teigha.Core.OdGePoint3d resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_13(resType, global::Teigha.Core.OdGePoint3d.getCPtr(resVal));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, global::Teigha.Core.OdGeVector2d resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    // Like setVector2d, this passes the raw Handle, so the next line keeps resVal alive until the
    // native call has returned.
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_14(resType, global::Teigha.Core.OdGeVector2d.getCPtr(resVal).Handle);
    global::System.GC.KeepAlive(resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static OdResBuf newRb(int resType, global::Teigha.Core.OdGeVector3d resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_15(resType, global::Teigha.Core.OdGeVector3d.getCPtr(resVal));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is marshalled by the P/Invoke declaration; the type code chooses what native code
  /// builds from it.
  /// </summary>
  public static OdResBuf newRb(int resType, string resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_16(resType, resVal);
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The color is passed as a pointer through OdCmColor.getCPtr, so a null color becomes a zero
  /// pointer.
  /// </summary>
  public static OdResBuf newRb(int resType, OdCmColor resVal) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_17(resType, OdCmColor.getCPtr(resVal));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id is passed by pointer through OdDbObjectId.getCPtr, and the result follows the
  /// transaction rule.
  /// </summary>
  public static OdResBuf newRb(int resType, OdDbObjectId id) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_18(resType, OdDbObjectId.getCPtr(id));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Stores a selection set in the new buffer; a null set arrives as a zero pointer.
  /// </summary>
  public static OdResBuf newRb(int resType, OdDbSelectionSet pSSet) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_19(resType, OdDbSelectionSet.getCPtr(pSSet));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a buffer that nests pNestedRb's pointer. Ownership of the nested native buffer after
  /// this call is decided by native code, not by this wrapper.
  /// </summary>
  public static OdResBuf newRb(int resType, OdResBuf pNestedRb) {
    global::Teigha.Core.MemoryTransaction mt = global::Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdResBuf_newRb__SWIG_20(resType, OdResBuf.getCPtr(pNestedRb));
    OdResBuf ret = null;
    if(mt != null)
    {
      mt.AddObject(global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as global::System.IDisposable);
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, false) as OdResBuf;
    }
    else
    {
      ret = global::Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdResBuf), cPtr, true) as OdResBuf;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and tied to no instance: the index goes straight to native
  /// OdResBuf_setAssertIndexByNewRb.
  /// </summary>
  public static void setAssertIndexByNewRb(int index) {
    TD_DbPINVOKE.OdResBuf_setAssertIndexByNewRb(index);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes a raw pointer rather than an instance, so it can run before any wrapper exists for that
  /// pointer; the pending-exception check still applies.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdResBuf_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
