/*
 * Wraps a native single-line text entity so managed code can read and change its insertion and
 * alignment points, normal, thickness, oblique angle, rotation, height, width factor, mirroring,
 * string, style and justification modes, and can file, draw, transform and explode it. Each method
 * passes swigCPtr and its arguments to a TD_DbPINVOKE entry point. It then rethrows any exception
 * the native call left in TD_DbPINVOKE.SWIGPendingException before returning. Objects handed back
 * by the native side are wrapped either as owning wrappers or, while a MemoryManager transaction
 * is open, given to that transaction with a non-owning wrapper returned. The vb_ methods at the
 * end forward to the same-named members, including inherited ones.
 */
namespace Teigha.TD {

using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Teigha.Core;

public class OdDbText : OdDbEntity {
  /// <summary>
  /// Native pointer for this object as the text type; the base class keeps its own upcast pointer
  /// to the same native object, but this one is what every OdDbText_ call receives. Dispose resets
  /// it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  private object locker = new object();

  /// <summary>
  /// cPtr goes upcast to the base constructor and is kept unchanged here; cMemoryOwn decides
  /// whether Dispose deletes the native object.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public OdDbText(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbText_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a text entity to native calls; a null argument becomes a zero handle,
  /// so the native side receives a null pointer.
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbText obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls. The ownership flag is cleared before
  /// delete_OdDbText so a repeated call skips the delete, and the handle is zeroed for non-owning
  /// wrappers too before base.Dispose releases the base part.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbText(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Wraps the pointer that the native cast returns for pObj; the wrapper's ownership depends on
  /// whether a memory transaction is open.
  /// </summary>
  public static OdDbText cast(OdRxObject pObj) {
    Teigha.Core.MemoryTransaction memoryTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr __result = TD_DbPINVOKE.OdDbText_cast(OdRxObject.getCPtr(pObj));
    OdDbText ret = null;
    // With an open transaction, an owning wrapper goes to the transaction and the caller gets a
    // second, non-owning wrapper over the same pointer, so disposing the returned object does not
    // delete the native one; without a transaction, the returned wrapper owns it.
    if (memoryTr != null) {
      memoryTr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbText), __result, true) as OdDbText);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbText), __result, false) as OdDbText;
    } else {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbText), __result, true) as OdDbText;
    }
    // This check runs after the wrappers are built, so an exception recorded by the native cast is
    // thrown here, after the transaction has already received its wrapper.
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the descriptor of the text class itself, wrapped without ownership so disposing it
  /// leaves the native descriptor alone.
  /// </summary>
  public static OdRxClass desc() {
    OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbText_desc(), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks this instance for its class through swigCPtr rather than returning the static descriptor
  /// from desc; the result is non-owning.
  /// </summary>
  public override OdRxClass isA() {
    OdRxClass ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxClass), TD_DbPINVOKE.OdDbText_isA(swigCPtr), false) as OdRxClass;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The protocol extension object found for protocolClass comes back as a non-owning OdRxObject
  /// wrapper.
  /// </summary>
  public override OdRxObject queryX(OdRxClass protocolClass) {
    OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdRxObject), TD_DbPINVOKE.OdDbText_queryX(swigCPtr, OdRxClass.getCPtr(protocolClass)), false) as OdRxObject;
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native text entity and wraps it with the same transaction-dependent ownership as
  /// cast.
  /// </summary>
  public static OdDbText createObject() {
    Teigha.Core.MemoryTransaction memoryTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr __result = TD_DbPINVOKE.OdDbText_createObject();
    OdDbText ret = null;
    if (memoryTr != null) {
      memoryTr.AddObject(Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbText), __result, true) as OdDbText);
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbText), __result, false) as OdDbText;
    } else {
      ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbText), __result, true) as OdDbText;
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned point is wrapped as owning, so disposing it deletes that native point; changes to
  /// the text's position go through setPosition.
  /// </summary>
  public OdGePoint3d position() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbText_position(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the raw IntPtr of position reaches native code, and that does not keep the managed point
  /// reachable, so GC.KeepAlive holds it until the native call has returned and its finalizer
  /// cannot run mid-call.
  /// </summary>
  public void setPosition(OdGePoint3d position) {
    TD_DbPINVOKE.OdDbText_setPosition(swigCPtr, OdGePoint3d.getCPtr(position).Handle);
    GC.KeepAlive(position);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdGePoint3d alignmentPoint() {
    OdGePoint3d ret = new OdGePoint3d(TD_DbPINVOKE.OdDbText_alignmentPoint(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAlignmentPoint(OdGePoint3d alignment) {
    TD_DbPINVOKE.OdDbText_setAlignmentPoint(swigCPtr, OdGePoint3d.getCPtr(alignment));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isDefaultAlignment() {
    bool ret = TD_DbPINVOKE.OdDbText_isDefaultAlignment(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OdGeVector3d normal() {
    OdGeVector3d ret = new OdGeVector3d(TD_DbPINVOKE.OdDbText_normal(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNormal(OdGeVector3d normal) {
    TD_DbPINVOKE.OdDbText_setNormal(swigCPtr, OdGeVector3d.getCPtr(normal));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool isPlanar() {
    bool ret = TD_DbPINVOKE.OdDbText_isPlanar(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// plane is filled through its pointer and planarity is written by the native call; the int
  /// status is cast to OdResult.
  /// </summary>
  public override OdResult getPlane(OdGePlane plane, out Planarity planarity) {
    int ret = TD_DbPINVOKE.OdDbText_getPlane(swigCPtr, OdGePlane.getCPtr(plane), out planarity);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
  }

  public double thickness() {
    double ret = TD_DbPINVOKE.OdDbText_thickness(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setThickness(double thickness) {
    TD_DbPINVOKE.OdDbText_setThickness(swigCPtr, thickness);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double oblique() {
    double ret = TD_DbPINVOKE.OdDbText_oblique(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setOblique(double oblique) {
    TD_DbPINVOKE.OdDbText_setOblique(swigCPtr, oblique);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double rotation() {
    double ret = TD_DbPINVOKE.OdDbText_rotation(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setRotation(double rotation) {
    TD_DbPINVOKE.OdDbText_setRotation(swigCPtr, rotation);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double height() {
    double ret = TD_DbPINVOKE.OdDbText_height(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHeight(double height) {
    TD_DbPINVOKE.OdDbText_setHeight(swigCPtr, height);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public double widthFactor() {
    double ret = TD_DbPINVOKE.OdDbText_widthFactor(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWidthFactor(double widthFactor) {
    TD_DbPINVOKE.OdDbText_setWidthFactor(swigCPtr, widthFactor);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isMirroredInX() {
    bool ret = TD_DbPINVOKE.OdDbText_isMirroredInX(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mirrorInX(bool mirror) {
    TD_DbPINVOKE.OdDbText_mirrorInX(swigCPtr, mirror);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isMirroredInY() {
    bool ret = TD_DbPINVOKE.OdDbText_isMirroredInY(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void mirrorInY(bool mirror) {
    TD_DbPINVOKE.OdDbText_mirrorInY(swigCPtr, mirror);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public string textString() {
    string ret = TD_DbPINVOKE.OdDbText_textString(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTextString(string textString) {
    TD_DbPINVOKE.OdDbText_setTextString(swigCPtr, textString);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public OdDbObjectId textStyle() {
    // The style id is wrapped as an owning OdDbObjectId; setTextStyle below passes such an id back
    // by pointer.
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbText_textStyle(swigCPtr), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTextStyle(OdDbObjectId textStyleId) {
    TD_DbPINVOKE.OdDbText_setTextStyle(swigCPtr, OdDbObjectId.getCPtr(textStyleId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast to TextHorzMode without a range check, so a value outside the enum
  /// passes through as an unnamed enum value.
  /// </summary>
  public TextHorzMode horizontalMode() {
    TextHorzMode ret = (TextHorzMode)TD_DbPINVOKE.OdDbText_horizontalMode(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The mode crosses to native code as its int value; setVerticalMode below does the same with
  /// TextVertMode.
  /// </summary>
  public void setHorizontalMode(TextHorzMode horizontalMode) {
    TD_DbPINVOKE.OdDbText_setHorizontalMode(swigCPtr, (int)horizontalMode);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public TextVertMode verticalMode() {
    TextVertMode ret = (TextVertMode)TD_DbPINVOKE.OdDbText_verticalMode(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setVerticalMode(TextVertMode verticalMode) {
    TD_DbPINVOKE.OdDbText_setVerticalMode(swigCPtr, (int)verticalMode);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public int correctSpelling() {
    int ret = TD_DbPINVOKE.OdDbText_correctSpelling(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override OdResult subGetClassID(IntPtr pClsid) {
    int ret = TD_DbPINVOKE.OdDbText_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
  }

  /// <summary>
  /// The parameterless overload below calls a separate native entry point that takes no database
  /// argument.
  /// </summary>
  public virtual void adjustAlignment(OdDbDatabase pDb) {
    TD_DbPINVOKE.OdDbText_adjustAlignment__SWIG_0(swigCPtr, OdDbDatabase.getCPtr(pDb));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void adjustAlignment() {
    TD_DbPINVOKE.OdDbText_adjustAlignment__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the entity's fields from a DWG filer and returns the native status as OdResult, while
  /// dwgOutFields writes them and returns nothing; the DXF and R12 DXF pairs below follow the same
  /// pattern.
  /// </summary>
  public override OdResult dwgInFields(OdDbDwgFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbText_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
  }

  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbText_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbText_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbText_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    int ret = TD_DbPINVOKE.OdDbText_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbText_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subClose() {
    TD_DbPINVOKE.OdDbText_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override OdResult explodeGeometry(OdRxObjectPtrArray entitySet) {
    int ret = TD_DbPINVOKE.OdDbText_explodeGeometry(swigCPtr, OdRxObjectPtrArray.getCPtr(entitySet));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
  }

  /// <summary>
  /// Returns the native draw result unchanged; subViewportDraw below returns nothing.
  /// </summary>
  public override bool subWorldDraw(OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbText_subWorldDraw(swigCPtr, OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbText_subViewportDraw(swigCPtr, OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual OdResult subTransformBy(OdGeMatrix3d xfm) {
    int ret = TD_DbPINVOKE.OdDbText_subTransformBy(swigCPtr, OdGeMatrix3d.getCPtr(xfm));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
  }

  /// <summary>
  /// pCopy reaches native code as a raw pointer that the call may replace; pCopy_old keeps the
  /// incoming value so the finally block can tell whether a new entity came back.
  /// </summary>
  public virtual OdResult subGetTransformedCopy(OdGeMatrix3d xfm, ref OdDbEntity pCopy) {
    IntPtr pCopy_ = (pCopy == null) ? IntPtr.Zero : OdDbEntity.getCPtr(pCopy).Handle;
    IntPtr pCopy_old = pCopy_;
try
{
    int ret = TD_DbPINVOKE.OdDbText_subGetTransformedCopy(swigCPtr, OdGeMatrix3d.getCPtr(xfm), ref pCopy_);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
}
finally
{
    // This block runs even when the pending exception is thrown; a zero pointer from native code
    // clears pCopy.
    if (pCopy_ == IntPtr.Zero)
    { pCopy = null; }
    // Only a new non-zero pointer gets a fresh wrapper, and an unchanged pointer leaves the
    // caller's object in place. Example: pCopy null on entry gives pCopy_old zero; if native code
    // writes pointer p, p differs from zero and pCopy becomes a wrapper over p.
    if (pCopy_ != IntPtr.Zero && pCopy_ != pCopy_old)
    { Teigha.Core.MemoryTransaction memoryTr = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    if (memoryTr != null) { memoryTr.AddObject(Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), pCopy_, true)); }
    // memoryTr == null makes the returned wrapper own p only when no transaction holds the owning
    // one added just above.
    pCopy = Teigha.Core.Helpers.odCreateObjectInternal<OdDbEntity>(typeof(OdDbEntity), pCopy_, memoryTr == null); }
}
  }

  /// <summary>
  /// Fills the caller's array through its pointer; nothing is returned.
  /// </summary>
  public void getBoundingPoints(OdGePoint3dArray boundingPoints) {
    TD_DbPINVOKE.OdDbText_getBoundingPoints(swigCPtr, OdGePoint3dArray.getCPtr(boundingPoints));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result is wrapped as an owning OdDbObjectId.
  /// </summary>
  public override OdDbObjectId setField(string fieldName, OdDbField pField) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbText_setField(swigCPtr, fieldName, OdDbField.getCPtr(pField)), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Removing by id returns a status code, while the overload below removes by name and returns an
  /// owning OdDbObjectId.
  /// </summary>
  public override OdResult removeField(OdDbObjectId fieldId) {
    int ret = TD_DbPINVOKE.OdDbText_removeField__SWIG_0(swigCPtr, OdDbObjectId.getCPtr(fieldId));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    OdResult result_ = (OdResult)ret;
    return result_;
  }

  public override OdDbObjectId removeField(string fieldName) {
    OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbText_removeField__SWIG_1(swigCPtr, fieldName), true);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void convertFieldToText() {
    TD_DbPINVOKE.OdDbText_convertFieldToText(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void subSetDatabaseDefaults(OdDbDatabase pDb, bool doSubents) {
    TD_DbPINVOKE.OdDbText_subSetDatabaseDefaults(swigCPtr, OdDbDatabase.getCPtr(pDb), doSubents);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// new hides the base class's static lookup; it takes a raw native pointer and needs no instance.
  /// </summary>
  protected static new string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbText_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
/// Retrieves the position of this object
/// </summary>
public OdGePoint3d vb_position()
{
  return this.position();
}

  /// <summary>
/// Sets the gripStatus of this object
/// </summary>
public void vb_gripStatus(GripStat status)
{
  // Unlike the other vb_ members this one passes a value on; gripStatus and the members called
  // below, except height and rotation, are inherited, not declared in this class.
  this.gripStatus(status);
}

  /// <summary>
/// Retrieves the visibility of this object
/// </summary>
public Visibility vb_visibility()
{
  return this.visibility();
}

  /// <summary>
/// Retrieves the height of this object
/// </summary>
public double vb_height()
{
  return this.height();
}

  /// <summary>
/// Retrieves the rotation of this object
/// </summary>
public double vb_rotation()
{
  return this.rotation();
}

  /// <summary>
/// Retrieves the material of this object
/// </summary>
public string vb_material()
{
  return this.material();
}

  /// <summary>
/// Retrieves the collisionType of this object
/// </summary>
public virtual CollisionType vb_collisionType()
{
  // vb_collisionType and vb_drawableType are virtual, so a subclass can change what they return
  // without overriding the inherited members.
  return this.collisionType();
}

  /// <summary>
/// Retrieves the linetype of this object
/// </summary>
public string vb_linetype()
{
  return this.linetype();
}

  /// <summary>
/// Retrieves the lineWeight of this object
/// </summary>
public LineWeight vb_lineWeight()
{
  return this.lineWeight();
}

  /// <summary>
/// Retrieves the drawableType of this object
/// </summary>
public virtual OdGiDrawable.DrawableType vb_drawableType()
{
  return this.drawableType();
}

 }
}
