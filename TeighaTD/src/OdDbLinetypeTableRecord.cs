/*
 * Wraps a native linetype table record in a managed class whose members pass the native pointer in
 * swigCPtr to TD_DbPINVOKE and then rethrow any exception the native side left pending. The cast
 * and createObject factories choose who owns the new wrapper by checking for a current memory
 * transaction. Dispose frees the native object only when this wrapper owns it. Record-wide values
 * (comments, scale-to-fit, pattern length, dash count) sit beside per-dash getters and setters
 * addressed by index, and the filer overrides read and write the record through DWG and DXF
 * filers.
 */
namespace Teigha.TD {
using System;
using System.Runtime.InteropServices;

public class OdDbLinetypeTableRecord : OdDbSymbolTableRecord {
  /// <summary>
  /// Pointer to this class's own view of the native object. The base receives the upcast pointer
  /// instead, so both are kept. Dispose sets it to a zero handle, after which any native call here
  /// passes a null pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, this wrapper deletes the native object on Dispose. The pointer is
  /// upcast before it reaches the base constructor so the base holds an address of its own type.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbLinetypeTableRecord(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbLinetypeTableRecord_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbLinetypeTableRecord obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning disable 0628
  /// <summary>
  /// Runs under a lock on the wrapper so concurrent Dispose calls cannot both reach the native
  /// delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated Dispose skips the
          // delete, and base.Dispose runs with swigCMemOwn already false.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbLinetypeTableRecord(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this block entirely.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
#pragma warning restore 0628


  /// <summary>
  /// Asks the native side to cast pObj to this type and wraps the returned pointer. The caller's
  /// wrapper never owns memory while a transaction is active.
  /// </summary>
  public static new OdDbLinetypeTableRecord cast(Teigha.Core.OdRxObject pObj) {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ptr = TD_DbPINVOKE.OdDbLinetypeTableRecord_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
	OdDbLinetypeTableRecord ret = null;
	// With a transaction active, two wrappers share ptr: the owning one is handed to the
	// transaction, which is left to release it, and a non-owning one is returned. Without a
	// transaction, the returned wrapper owns the object and frees it on Dispose.
	if (mt != null) {
	  OdDbLinetypeTableRecord tmp = (OdDbLinetypeTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinetypeTableRecord), ptr, true);
	  mt.AddObject(tmp);
	  ret = (OdDbLinetypeTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinetypeTableRecord), ptr, false);
	} else {
	  ret = (OdDbLinetypeTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinetypeTableRecord), ptr, true);
	}
    // Native code reports failures by setting a pending exception rather than throwing across the
    // boundary, so it is checked after the native call and raised here.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The class descriptor is wrapped with ownership false, so disposing the returned object never
  /// deletes it.
  /// </summary>
  public static new Teigha.Core.OdRxClass desc() {
	Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLinetypeTableRecord_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxClass isA() {
	// Uses the instance pointer, so it reports the native object's actual class, which can differ
	// from the one desc returns for this type.
	Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbLinetypeTableRecord_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
	// The returned extension object is wrapped without ownership, and it is typed only as
	// OdRxObject.
	Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbLinetypeTableRecord_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Follows the same ownership split as cast: owned by the current transaction if one exists,
  /// otherwise by the returned wrapper.
  /// </summary>
  public static new OdDbLinetypeTableRecord createObject() {
	Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
	IntPtr ptr = TD_DbPINVOKE.OdDbLinetypeTableRecord_createObject();
	OdDbLinetypeTableRecord ret = null;
	if (mt != null) {
	  OdDbLinetypeTableRecord tmp = (OdDbLinetypeTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinetypeTableRecord), ptr, true);
	  mt.AddObject(tmp);
	  ret = (OdDbLinetypeTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinetypeTableRecord), ptr, false);
	} else {
	  ret = (OdDbLinetypeTableRecord)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbLinetypeTableRecord), ptr, true);
	}
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string comments() {
    string ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_comments(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setComments(string sComment) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setComments(swigCPtr, sComment);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isScaledToFit() {
    bool ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_isScaledToFit(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setIsScaledToFit(bool bScaleToFit) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setIsScaledToFit(swigCPtr, bScaleToFit);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double patternLength() {
    double ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_patternLength(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPatternLength(double vLength) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setPatternLength(swigCPtr, vLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The dash count bounds the dashIndex values accepted by the per-dash accessors below.
  /// </summary>
  public int numDashes() {
    int ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_numDashes(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Sets how many dash entries the record holds; the per-dash setters below address entries by
  /// index within that count.
  /// </summary>
  public void setNumDashes(int numberDashes) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setNumDashes(swigCPtr, numberDashes);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// dashIndex is passed straight to native code; no range check is done on the managed side.
  /// </summary>
  public double dashLengthAt(int dashIndex) {
    double ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_dashLengthAt(swigCPtr, dashIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDashLengthAt(int dashIndex, double dashLength) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setDashLengthAt(swigCPtr, dashIndex, dashLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId shapeStyleAt(int dashIndex) {
    // The id is returned as a new owning wrapper, so disposing it frees only that id object and
    // not the style it refers to.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbLinetypeTableRecord_shapeStyleAt(swigCPtr, dashIndex), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// idTextStyle is passed by its handle; a null id becomes a zero pointer through getCPtr.
  /// </summary>
  public void setShapeStyleAt(int dashIndex, OdDbObjectId idTextStyle) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setShapeStyleAt(swigCPtr, dashIndex, OdDbObjectId.getCPtr(idTextStyle));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public ushort shapeNumberAt(int dashIndex) {
    ushort ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_shapeNumberAt(swigCPtr, dashIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeNumberAt(int dashIndex, ushort shapeNumber) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setShapeNumberAt(swigCPtr, dashIndex, shapeNumber);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string textAt(int dashIndex) {
    string ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_textAt(swigCPtr, dashIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTextAt(int dashIndex, string textString) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setTextAt(swigCPtr, dashIndex, textString);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public Teigha.Core.OdGeVector2d shapeOffsetAt(int dashIndex) {
    // The offset comes back as an owning vector wrapper that the caller is responsible for
    // disposing.
    Teigha.Core.OdGeVector2d ret = new Teigha.Core.OdGeVector2d(TD_DbPINVOKE.OdDbLinetypeTableRecord_shapeOffsetAt(swigCPtr, dashIndex), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeOffsetAt(int dashIndex, Teigha.Core.OdGeVector2d shapeOffset) {
    // Only the raw IntPtr from the HandleRef is passed, which does not keep shapeOffset reachable,
    // so GC.KeepAlive stops it from being collected and its native vector freed before the call
    // returns.
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setShapeOffsetAt(swigCPtr, dashIndex, Teigha.Core.OdGeVector2d.getCPtr(shapeOffset).Handle);
    GC.KeepAlive(shapeOffset);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double shapeScaleAt(int dashIndex) {
    double ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_shapeScaleAt(swigCPtr, dashIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeScaleAt(int dashIndex, double shapeScale) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setShapeScaleAt(swigCPtr, dashIndex, shapeScale);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double shapeRotationAt(int dashIndex) {
    double ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_shapeRotationAt(swigCPtr, dashIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeRotationAt(int dashIndex, double shapeRotation) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setShapeRotationAt(swigCPtr, dashIndex, shapeRotation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool shapeIsUcsOrientedAt(int dashIndex) {
    bool ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_shapeIsUcsOrientedAt(swigCPtr, dashIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeIsUcsOrientedAt(int dashIndex, bool isUcsOriented) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setShapeIsUcsOrientedAt(swigCPtr, dashIndex, isUcsOriented);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool shapeIsUprightAt(int dashIndex) {
    bool ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_shapeIsUprightAt(swigCPtr, dashIndex);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setShapeIsUprightAt(int dashIndex, bool isUpright) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_setShapeIsUprightAt(swigCPtr, dashIndex, isUpright);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    // The native call returns a plain int status, which is cast to OdResult; failures come back as
    // a status value unless a pending exception was set.
    int ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbLinetypeTableRecord_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is forwarded unchanged as a raw pointer; the caller supplies memory the native side can
  /// write the class id into.
  /// </summary>
  public virtual Teigha.Core.OdResult subGetClassID(global::System.IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  public override Teigha.Core.OdGiDrawable drawable() {
	// The drawable is wrapped without ownership, so disposing it leaves the record intact.
	Teigha.Core.OdGiDrawable ret = (Teigha.Core.OdGiDrawable)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdGiDrawable), TD_DbPINVOKE.OdDbLinetypeTableRecord_drawable(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) {
    uint ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// erasing selects between erase and unerase, and the outcome is reported as an OdResult code.
  /// </summary>
  public override Teigha.Core.OdResult subErase(bool erasing) {
    int ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_subErase(swigCPtr, erasing);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return (Teigha.Core.OdResult)ret;
  }

  /// <summary>
  /// Static and given a raw pointer rather than a wrapper, so it can name the native class before
  /// any managed object exists for it.
  /// </summary>
  protected static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbLinetypeTableRecord_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Forwards directly to drawableType so callers can reach its result through a virtual method of
  /// this class.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); } 

}

}
