/*
 * Wraps a native attribute, a subclass of OdDbText, and exposes its tag, flags, field length,
 * position lock in the block and multiline-text form. Each call passes swigCPtr to the matching
 * TD_DbPINVOKE entry point and rethrows any exception the native side left pending before it
 * returns. Objects come from createObject or cast, and the multiline form comes from
 * getMTextAttribute; ownership goes to the current memory transaction if there is one, otherwise
 * to the caller. Filing, drawing and close overrides forward to the native implementations, and
 * Dispose releases this level's pointer before OdDbText releases its own.
 */
namespace Teigha.TD {

using System;
using System.Runtime.InteropServices;

public class OdDbAttribute : OdDbText {
  /// <summary>
  /// Pointer to the native attribute as this class sees it; OdDbText holds the upcast pointer
  /// separately.
  /// </summary>
  private HandleRef swigCPtr;
  private Object locker = new Object();
  /// <summary>
  /// OdDbText gets the pointer converted by SWIGUpcast and the ownership flag; this constructor
  /// keeps the original pointer for the calls made at this level.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAttribute(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null attribute maps to a zero handle, so native calls receive a null pointer for it.
  /// </summary>
  [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
  public static HandleRef getCPtr(OdDbAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

#pragma warning disable 0114
  /// <summary>
  /// swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, so a second
  /// Dispose skips the delete and only passes on to OdDbText.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
#pragma warning restore 0114
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current transaction, the owning wrapper over the cast result goes to the transaction
  /// and a non-owning one is returned; without one, the caller owns the wrapper and its Dispose
  /// deletes the native object.
  /// </summary>
  public new static OdDbAttribute cast(Teigha.Core.OdRxObject pObj) {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbAttribute_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
    OdDbAttribute ret = null;
    if (mt != null) {
      mt.AddObject((OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, true));
      ret = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, false);
    } else {
      ret = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: returns a non-owning wrapper for this class's descriptor and needs no instance.
  /// </summary>
  public new static Teigha.Core.OdRxClass desc() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbAttribute_desc(), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native object for its class, unlike desc, which takes no object; the descriptor is
  /// not owned by the wrapper.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() {
    Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbAttribute_isA(swigCPtr), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned object is typed only as OdRxObject and is not owned by the wrapper.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
    Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbAttribute_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For example, inside a transaction the transaction holds the owning wrapper, so disposing the
  /// returned one leaves the new attribute alive until the transaction deals with it; outside a
  /// transaction, disposing the returned wrapper deletes it.
  /// </summary>
  public new static OdDbAttribute createObject() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbAttribute_createObject();
    OdDbAttribute ret = null;
    if (mt != null) {
      mt.AddObject((OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, true));
      ret = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, false);
    } else {
      ret = (OdDbAttribute)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttribute), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string tag() {
    string ret = TD_DbPINVOKE.OdDbAttribute_tag(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string is passed straight to the native setter; the wrapper does no checks of its own.
  /// </summary>
  public void setTag(string tagString) {
    TD_DbPINVOKE.OdDbAttribute_setTag(swigCPtr, tagString);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Virtual, unlike the other flag getters, so a managed subclass can override it; setInvisible is
  /// not virtual.
  /// </summary>
  public virtual bool isInvisible() {
    bool ret = TD_DbPINVOKE.OdDbAttribute_isInvisible(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInvisible(bool invisible) {
    TD_DbPINVOKE.OdDbAttribute_setInvisible(swigCPtr, invisible);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like isVerifiable and isPreset, this queries the native object on every call, and the wrapper
  /// caches nothing.
  /// </summary>
  public bool isConstant() {
    bool ret = TD_DbPINVOKE.OdDbAttribute_isConstant(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isVerifiable() {
    bool ret = TD_DbPINVOKE.OdDbAttribute_isVerifiable(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isPreset() {
    bool ret = TD_DbPINVOKE.OdDbAttribute_isPreset(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Typed ushort, so values run from 0 to 65535; setFieldLength passes its value through
  /// unchanged.
  /// </summary>
  public ushort fieldLength() {
    ushort ret = TD_DbPINVOKE.OdDbAttribute_fieldLength(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setFieldLength(ushort fieldLength) {
    TD_DbPINVOKE.OdDbAttribute_setFieldLength(swigCPtr, fieldLength);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native result code is cast to OdResult and returned; a failing code raises no exception
  /// unless the native side also left one pending.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbAttribute_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The writers return nothing, so a native failure shows up here only as a pending exception.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) {
    TD_DbPINVOKE.OdDbAttribute_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbAttribute_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbAttribute_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The _R12 pair takes the same DXF filer type as dxfInFields and dxfOutFields but calls separate
  /// native entry points.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbAttribute_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) {
    TD_DbPINVOKE.OdDbAttribute_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// pClsid is a raw pointer to memory the caller provides, which the native side fills; the
  /// wrapper neither allocates nor checks it.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(IntPtr pClsid) {
    Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbAttribute_subGetClassID(swigCPtr, pClsid);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged; subViewportDraw below returns nothing.
  /// </summary>
  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
    bool ret = TD_DbPINVOKE.OdDbAttribute_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
    TD_DbPINVOKE.OdDbAttribute_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload calls the native __SWIG_0 entry point with only the block transform, while the
  /// virtual two-argument overload below also passes a definition.
  /// </summary>
  public void setAttributeFromBlock(Teigha.Core.OdGeMatrix3d blkXform) {
    TD_DbPINVOKE.OdDbAttribute_setAttributeFromBlock__SWIG_0(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(blkXform));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setAttributeFromBlock(OdDbAttributeDefinition pAttDef, Teigha.Core.OdGeMatrix3d blkXform) {
    TD_DbPINVOKE.OdDbAttribute_setAttributeFromBlock__SWIG_1(swigCPtr, OdDbAttributeDefinition.getCPtr(pAttDef), Teigha.Core.OdGeMatrix3d.getCPtr(blkXform));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool lockPositionInBlock() {
    bool ret = TD_DbPINVOKE.OdDbAttribute_lockPositionInBlock(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The parameter is named lock_ because lock is a C# keyword.
  /// </summary>
  public void setLockPositionInBlock(bool lock_) {
    TD_DbPINVOKE.OdDbAttribute_setLockPositionInBlock(swigCPtr, lock_);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool isMTextAttribute() {
    bool ret = TD_DbPINVOKE.OdDbAttribute_isMTextAttribute(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same transaction-based ownership split as createObject, applied to the multiline text
  /// object the native attribute returns.
  /// </summary>
  public OdDbMText getMTextAttribute() {
    Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
    IntPtr cPtr = TD_DbPINVOKE.OdDbAttribute_getMTextAttribute(swigCPtr);
    OdDbMText ret = null;
    if (mt != null) {
      mt.AddObject((OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), cPtr, true));
      ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), cPtr, false);
    } else {
      ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), cPtr, true);
    }
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only arg0's native pointer is passed; a null arg0 becomes a zero pointer through getCPtr.
  /// </summary>
  public void setMTextAttribute(OdDbMText arg0) {
    TD_DbPINVOKE.OdDbAttribute_setMTextAttribute(swigCPtr, OdDbMText.getCPtr(arg0));
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void convertIntoMTextAttribute(bool val) {
    TD_DbPINVOKE.OdDbAttribute_convertIntoMTextAttribute__SWIG_0(swigCPtr, val);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless overload calls its own native entry point, so any default it applies in
  /// place of the bool lives on the native side.
  /// </summary>
  public void convertIntoMTextAttribute() {
    TD_DbPINVOKE.OdDbAttribute_convertIntoMTextAttribute__SWIG_1(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  public void updateMTextAttribute() {
    TD_DbPINVOKE.OdDbAttribute_updateMTextAttribute(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwarded to the native close hook; nothing is done on the managed side.
  /// </summary>
  public override void subClose() {
    TD_DbPINVOKE.OdDbAttribute_subClose(swigCPtr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Reads the native class name straight from a raw pointer, without creating a wrapper.
  /// </summary>
  protected new static string getRealClassName(IntPtr ptr) {
    string ret = TD_DbPINVOKE.OdDbAttribute_getRealClassName(ptr);
    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other vb_ methods, this only calls the inherited member of the same name.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_position() {
    return position();
  }

  public void vb_gripStatus(Teigha.Core.GripStat status) {
    gripStatus(status);
  }

  public Visibility vb_visibility() {
    return visibility();
  }
  public double vb_height() {
    return height();
  }
  public double vb_rotation() {
    return rotation();
  }
  public string vb_material() {
    return material();
  }

  public virtual CollisionType vb_collisionType() {
    return collisionType();
  }
  public string vb_linetype() {
    return linetype();
  }
  public Teigha.Core.LineWeight vb_lineWeight() {
    return lineWeight();
  }
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
    return drawableType();
  }
}

}
