/*
 * Wraps a native attribute definition entity so managed code can read and change it. Every method
 * passes `swigCPtr` to a matching `TD_DbPINVOKE` entry point, then checks `SWIGPendingException`
 * and rethrows any error the native side recorded. Methods that return new objects (`cast`,
 * `createObject`, `getMTextAttributeDefinition`) split ownership with the current
 * `MemoryTransaction` when one exists. `Dispose` deletes the native object only if this wrapper
 * owns it. The `vb_` methods forward to inherited members without calling native code directly.
 */
namespace Teigha.TD {
public class OdDbAttributeDefinition : OdDbText {
  /// <summary>
  /// Pointer to this class's own view of the native object, kept apart from the upcast pointer the
  /// base class holds. `getCPtr` hands it out, and `Dispose` resets it to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  private object locker = new object();

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public OdDbAttributeDefinition(System.IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbAttributeDefinition_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public static System.Runtime.InteropServices.HandleRef getCPtr(OdDbAttributeDefinition obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under `lock(this)`, so concurrent `Dispose` calls on one wrapper cannot both reach the
  /// delete. `swigCMemOwn` is cleared before the delete, and the handle is zeroed afterwards. A
  /// second call therefore skips this block and only calls `base.Dispose` again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbAttributeDefinition(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// With a current transaction, two wrappers are built over the same pointer. The one added to the
  /// transaction owns the native object (`true`), and the one returned does not (`false`), so
  /// disposing the returned wrapper never deletes the object. Without a transaction, the returned
  /// wrapper owns it. The pending-exception check comes after the wrappers are built, so a failed
  /// cast still creates them before the throw.
  /// </summary>
  public static OdDbAttributeDefinition cast(Teigha.Core.OdRxObject pObj) { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();System.IntPtr ptr = TD_DbPINVOKE.OdDbAttributeDefinition_cast(Teigha.Core.OdRxObject.getCPtr(pObj));OdDbAttributeDefinition ret = null;if (mt != null) {      mt.AddObject((OdDbAttributeDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttributeDefinition), ptr, true));      ret = (OdDbAttributeDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttributeDefinition), ptr, false);} else {      ret = (OdDbAttributeDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttributeDefinition), ptr, true);}    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return ret; }

  /// <summary>
  /// Static, so no instance pointer is passed. The descriptor wrapper is created non-owning
  /// (`false`), so disposing it leaves the native class object alone.
  /// </summary>
  public static Teigha.Core.OdRxClass desc() { Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbAttributeDefinition_desc(), false);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// Uses the instance pointer, so the result reflects the runtime class of the native object. The
  /// returned wrapper does not own it.
  /// </summary>
  public override Teigha.Core.OdRxClass isA() { Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbAttributeDefinition_isA(swigCPtr), false);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// The result is wrapped as a plain `OdRxObject` without ownership. Callers must cast it to the
  /// protocol type they asked for.
  /// </summary>
  public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) { Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbAttributeDefinition_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// Follows the same ownership split as `cast`. Inside a transaction, the returned object lives
  /// until the transaction disposes its own owning wrapper.
  /// </summary>
  public static OdDbAttributeDefinition createObject() { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();System.IntPtr ptr = TD_DbPINVOKE.OdDbAttributeDefinition_createObject();OdDbAttributeDefinition ret = null;if (mt != null) {      mt.AddObject((OdDbAttributeDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttributeDefinition), ptr, true));      ret = (OdDbAttributeDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttributeDefinition), ptr, false);} else {      ret = (OdDbAttributeDefinition)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbAttributeDefinition), ptr, true);}    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return ret; }

  /// <summary>
  /// Native errors are stored rather than thrown across the boundary. The `Pending` check after
  /// each call turns them into managed exceptions once the native call has returned.
  /// </summary>
  public string prompt() { string ret = TD_DbPINVOKE.OdDbAttributeDefinition_prompt(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public void setPrompt(string promptString) { TD_DbPINVOKE.OdDbAttributeDefinition_setPrompt(swigCPtr, promptString);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public string tag() { string ret = TD_DbPINVOKE.OdDbAttributeDefinition_tag(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public void setTag(string tagString) { TD_DbPINVOKE.OdDbAttributeDefinition_setTag(swigCPtr, tagString);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public bool isInvisible() { bool ret = TD_DbPINVOKE.OdDbAttributeDefinition_isInvisible(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public void setInvisible(bool invisible) { TD_DbPINVOKE.OdDbAttributeDefinition_setInvisible(swigCPtr, invisible);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Virtual, unlike the other flag getters, so a subclass can change how constancy is reported.
  /// </summary>
  public virtual bool isConstant() { bool ret = TD_DbPINVOKE.OdDbAttributeDefinition_isConstant(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public void setConstant(bool constant) { TD_DbPINVOKE.OdDbAttributeDefinition_setConstant(swigCPtr, constant);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public bool isVerifiable() { bool ret = TD_DbPINVOKE.OdDbAttributeDefinition_isVerifiable(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// The flag is passed straight through to the native setter. Nothing is validated on the managed
  /// side.
  /// </summary>
  public void setVerifiable(bool arg0) { TD_DbPINVOKE.OdDbAttributeDefinition_setVerifiable(swigCPtr, arg0);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public bool isPreset() { bool ret = TD_DbPINVOKE.OdDbAttributeDefinition_isPreset(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public void setPreset(bool arg0) { TD_DbPINVOKE.OdDbAttributeDefinition_setPreset(swigCPtr, arg0);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Returned as `ushort`, so the value always lies in 0 to 65535.
  /// </summary>
  public ushort fieldLength() { ushort ret = TD_DbPINVOKE.OdDbAttributeDefinition_fieldLength(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// Values above 65535 cannot be passed, because the parameter type rejects them at compile time.
  /// </summary>
  public void setFieldLength(ushort fieldLength) { TD_DbPINVOKE.OdDbAttributeDefinition_setFieldLength(swigCPtr, fieldLength);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// The raw pointer passes through unchanged, so the caller owns the memory the class ID is
  /// written to.
  /// </summary>
  public override Teigha.Core.OdResult subGetClassID(System.IntPtr pClsid) { Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbAttributeDefinition_subGetClassID(swigCPtr, pClsid);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// The native integer result is cast to `OdResult`. A failure can surface both as that value and
  /// as a thrown pending exception.
  /// </summary>
  public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) { Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbAttributeDefinition_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// The filer is passed by handle, and a null filer becomes a zero pointer through `getCPtr`.
  /// </summary>
  public override void dwgOutFields(OdDbDwgFiler pFiler) { TD_DbPINVOKE.OdDbAttributeDefinition_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) { Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbAttributeDefinition_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public override void dxfOutFields(OdDbDxfFiler pFiler) { TD_DbPINVOKE.OdDbAttributeDefinition_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// The R12 read and write methods use their own native entry points, separate from `dxfInFields`
  /// and `dxfOutFields`.
  /// </summary>
  public override Teigha.Core.OdResult dxfInFields_R12(OdDbDxfFiler pFiler) { Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbAttributeDefinition_dxfInFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public override void dxfOutFields_R12(OdDbDxfFiler pFiler) { TD_DbPINVOKE.OdDbAttributeDefinition_dxfOutFields_R12(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Returns the native boolean unchanged. The drawing itself happens on the native side through
  /// the handle of `pWd`.
  /// </summary>
  public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) { bool ret = TD_DbPINVOKE.OdDbAttributeDefinition_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) { TD_DbPINVOKE.OdDbAttributeDefinition_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// The `uint` comes back from native code untouched. No flags are interpreted here.
  /// </summary>
  public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits pTraits) { uint ret = TD_DbPINVOKE.OdDbAttributeDefinition_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(pTraits));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// All three arguments go through their types' `getCPtr`, so a null argument reaches native code
  /// as a zero pointer.
  /// </summary>
  public override void appendToOwner(OdDbIdPair Idpair, OdDbObject pOwnerObject, OdDbIdMapping ownerIdMap) { TD_DbPINVOKE.OdDbAttributeDefinition_appendToOwner(swigCPtr, OdDbIdPair.getCPtr(Idpair), OdDbObject.getCPtr(pOwnerObject), OdDbIdMapping.getCPtr(ownerIdMap));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Pairs with `setLockPositionInBlock`. Both read and write a single native flag.
  /// </summary>
  public bool lockPositionInBlock() { bool ret = TD_DbPINVOKE.OdDbAttributeDefinition_lockPositionInBlock(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  public void setLockPositionInBlock(bool bValue) { TD_DbPINVOKE.OdDbAttributeDefinition_setLockPositionInBlock(swigCPtr, bValue);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public bool isMTextAttributeDefinition() { bool ret = TD_DbPINVOKE.OdDbAttributeDefinition_isMTextAttributeDefinition(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// Uses the same ownership split as `cast`, typed as `OdDbMText`. Inside a transaction, the
  /// returned text object does not own the native object.
  /// </summary>
  public OdDbMText getMTextAttributeDefinition() { Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();System.IntPtr ptr = TD_DbPINVOKE.OdDbAttributeDefinition_getMTextAttributeDefinition(swigCPtr);OdDbMText ret = null;if (mt != null) {      mt.AddObject((OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr, true));      ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr, false);} else {      ret = (OdDbMText)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMText), ptr, true);}    if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();    return ret; }

  /// <summary>
  /// A null argument is sent as a zero pointer through `OdDbMText.getCPtr`.
  /// </summary>
  public void setMTextAttributeDefinition(OdDbMText arg0) { TD_DbPINVOKE.OdDbAttributeDefinition_setMTextAttributeDefinition(swigCPtr, OdDbMText.getCPtr(arg0));if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// This overload and the parameterless one below map to distinct native entry points.
  /// </summary>
  public void convertIntoMTextAttributeDefinition(bool val) { TD_DbPINVOKE.OdDbAttributeDefinition_convertIntoMTextAttributeDefinition__SWIG_0(swigCPtr, val);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Passes no flag, so the native side's default decides the conversion.
  /// </summary>
  public void convertIntoMTextAttributeDefinition() { TD_DbPINVOKE.OdDbAttributeDefinition_convertIntoMTextAttributeDefinition__SWIG_1(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  public void updateMTextAttributeDefinition() { TD_DbPINVOKE.OdDbAttributeDefinition_updateMTextAttributeDefinition(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Overrides the base close hook, so closing runs this class's native handler.
  /// </summary>
  public override void subClose() { TD_DbPINVOKE.OdDbAttributeDefinition_subClose(swigCPtr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve(); }

  /// <summary>
  /// Static and takes a raw pointer, so it can be called before any wrapper exists for that
  /// pointer.
  /// </summary>
  protected static string getRealClassName(System.IntPtr ptr) { string ret = TD_DbPINVOKE.OdDbAttributeDefinition_getRealClassName(ptr);if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();return ret; }

  /// <summary>
  /// Returns the inherited `position()` unchanged.
  /// </summary>
  public Teigha.Core.OdGePoint3d vb_position() { return position(); }

  public void vb_gripStatus(Teigha.Core.GripStat status) { gripStatus(status); }

  public Visibility vb_visibility() { return visibility(); }

  public double vb_height() { return height(); }

  public double vb_rotation() { return rotation(); }

  public string vb_material() { return material(); }

  /// <summary>
  /// Virtual, so a subclass can override this forwarder separately from `collisionType`.
  /// </summary>
  public virtual CollisionType vb_collisionType() { return collisionType(); }

  public string vb_linetype() { return linetype(); }

  public Teigha.Core.LineWeight vb_lineWeight() { return lineWeight(); }

  /// <summary>
  /// Virtual like `vb_collisionType`. It simply returns what the inherited `drawableType` reports.
  /// </summary>
  public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() { return drawableType(); }

}
}
