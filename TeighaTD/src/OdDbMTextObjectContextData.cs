/*
 * Wraps a native MText annotation-scale context-data object for managed code. Each member forwards
 * to a TD_DbPINVOKE entry point with the stored native pointer, then rethrows any exception the
 * native layer left pending. The factory methods cast, createObject and
 * getMTextAnnoScaleDefaultContextData share one ownership rule, which depends on whether a
 * MemoryManager transaction is current. Getters and setters come in pairs over location,
 * direction, normal, sizes, attachment, alignment modes and column layout, and the values live on
 * the native object rather than in the wrapper. Dispose releases the native object only while this
 * wrapper still owns it.
 */
namespace Teigha.TD {
  using System;
  using System.ComponentModel;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Derives from the annotation-scale context-data wrapper, so each instance holds two native
  /// handles: the base class keeps the upcast pointer, and this class keeps the pointer exactly as
  /// passed in.
  /// </summary>
  public class OdDbMTextObjectContextData : OdDbAnnotScaleObjectContextData {
    /// <summary>
    /// Native pointer for this level of the hierarchy. HandleRef keeps this wrapper reachable by
    /// the garbage collector while a P/Invoke call that receives it is still running. Once Dispose
    /// replaces it with a zero handle, every forwarding method passes a zero pointer to the native
    /// side.
    /// </summary>
    private HandleRef swigCPtr;
    private object locker = new object();


    /// <summary>
    /// cMemoryOwn decides whether Dispose deletes the native object; the factory methods below pass
    /// true or false depending on the current memory transaction.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public OdDbMTextObjectContextData(IntPtr cPtr, bool cMemoryOwn) : base(@TD_DbPINVOKE.OdDbMTextObjectContextData_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle instead of throwing, which is how a null argument
    /// reaches the native side as a null pointer.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static HandleRef getCPtr(OdDbMTextObjectContextData obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Locks on the instance so that two concurrent Dispose calls cannot both delete the native
    /// object.
    /// </summary>
    protected override void Dispose(Boolean disposing) {
      lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a second pass through
          // Dispose sees false and skips the deletion.
          swigCMemOwn = false;
          TD_DbPINVOKE.delete_OdDbMTextObjectContextData(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose skip this whole block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose is called on every pass, including when this level's handle was already zero.
      base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Has two outcomes. With a current transaction, an owning wrapper goes to the transaction and
    /// the caller gets a non-owning wrapper over the same pointer, so only the wrapper held by the
    /// transaction can delete the native object. Without a transaction, the caller's wrapper owns
    /// it.
    /// </summary>
    public static OdDbMTextObjectContextData cast(Teigha.Core.OdRxObject pObj) {
      Teigha.Core.MemoryTransaction oldTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr result_unmanaged = TD_DbPINVOKE.OdDbMTextObjectContextData_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
      OdDbMTextObjectContextData result = null;
      if (oldTransaction != null) {
        // Both wrappers share result_unmanaged; the one added to the transaction here is created
        // with ownership true.
        oldTransaction.AddObject((OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, true));
        result = (OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, false);
      }
      else {
        result = (OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, true);
      }
      // The pending-exception check runs after the wrappers are built, so a native error surfaces
      // only here, after the transaction has already received its wrapper.
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    /// <summary>
    /// Wrapped with ownership false, so the returned class-descriptor wrapper never deletes the
    /// native descriptor.
    /// </summary>
    public static Teigha.Core.OdRxClass desc() {
      Teigha.Core.OdRxClass ret_value = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMTextObjectContextData_desc(), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_value;
    }

    /// <summary>
    /// Passes this instance's pointer instead of calling a static entry point; as with desc, the
    /// result is wrapped without ownership.
    /// </summary>
    public override Teigha.Core.OdRxClass isA() {
      Teigha.Core.OdRxClass ret_value = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbMTextObjectContextData_isA(swigCPtr), false);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_value;
    }

    /// <summary>
    /// The native result is wrapped without ownership and typed as OdRxObject; the as-cast yields
    /// null instead of throwing when the created wrapper is not an OdRxObject.
    /// </summary>
    public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
      Teigha.Core.OdRxObject ret_value = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbMTextObjectContextData_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret_value;
    }

    /// <summary>
    /// Applies the same transaction-dependent ownership split as cast, here to a newly created
    /// native object.
    /// </summary>
    public static OdDbMTextObjectContextData createObject() {
      Teigha.Core.MemoryTransaction oldTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr result_unmanaged = TD_DbPINVOKE.OdDbMTextObjectContextData_createObject();
      OdDbMTextObjectContextData result = null;
      if (oldTransaction != null) {
        oldTransaction.AddObject((OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, true));
        result = (OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, false);
      }
      else {
        result = (OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    public Teigha.Core.OdGePoint3d location() {
      // The returned point wrapper is created with ownership true, so disposing it deletes the
      // native point it wraps.
      Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbMTextObjectContextData_location(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Teigha.Core.OdGeVector3d direction() {
      // Same ownership as location: the caller's vector wrapper owns the native vector it
      // receives.
      Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbMTextObjectContextData_direction(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Teigha.Core.OdGeVector3d normal() {
      Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbMTextObjectContextData_normal(swigCPtr), true);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double actualHeight() {
      double ret = TD_DbPINVOKE.OdDbMTextObjectContextData_actualHeight(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double actualWidth() {
      double ret = TD_DbPINVOKE.OdDbMTextObjectContextData_actualWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double definedHeight() {
      double ret = TD_DbPINVOKE.OdDbMTextObjectContextData_definedHeight(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double definedWidth() {
      double ret = TD_DbPINVOKE.OdDbMTextObjectContextData_definedWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDbMText.AttachmentPoint attachment() {
      // The native int is cast straight to the enum. C# does not check the range, so an undefined
      // value comes back as a bare numeric enum value rather than as an error.
      OdDbMText.AttachmentPoint ret = (OdDbMText.AttachmentPoint)TD_DbPINVOKE.OdDbMTextObjectContextData_attachment(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Teigha.Core.TextHorzMode horizontalMode() {
      Teigha.Core.TextHorzMode ret = (Teigha.Core.TextHorzMode)TD_DbPINVOKE.OdDbMTextObjectContextData_horizontalMode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public Teigha.Core.TextVertMode verticalMode() {
      Teigha.Core.TextVertMode ret = (Teigha.Core.TextVertMode)TD_DbPINVOKE.OdDbMTextObjectContextData_verticalMode(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public OdDbMText.ColumnType columnType() {
      OdDbMText.ColumnType ret = (OdDbMText.ColumnType)TD_DbPINVOKE.OdDbMTextObjectContextData_columnType(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int columnCount() {
      int ret = TD_DbPINVOKE.OdDbMTextObjectContextData_columnCount(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double columnGutter() {
      double ret = TD_DbPINVOKE.OdDbMTextObjectContextData_columnGutter(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// arg0 is passed to the native side unchanged; the wrapper does no bounds check against
    /// columnCount.
    /// </summary>
    public double columnHeight(int arg0) {
      double ret = TD_DbPINVOKE.OdDbMTextObjectContextData_columnHeight(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public double columnWidth() {
      double ret = TD_DbPINVOKE.OdDbMTextObjectContextData_columnWidth(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool columnAutoHeight() {
      bool ret = TD_DbPINVOKE.OdDbMTextObjectContextData_columnAutoHeight(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool columnFlowReversed() {
      bool ret = TD_DbPINVOKE.OdDbMTextObjectContextData_columnFlowReversed(swigCPtr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void setLocation(Teigha.Core.OdGePoint3d arg0) {
      // Only the native pointer of arg0 is passed, so the point wrapper keeps its own ownership.
      TD_DbPINVOKE.OdDbMTextObjectContextData_setLocation(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(arg0));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDirection(Teigha.Core.OdGeVector3d arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setDirection(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(arg0));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setNormal(Teigha.Core.OdGeVector3d arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(arg0));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setActualHeight(double arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setActualHeight(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setActualWidth(double arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setActualWidth(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDefinedHeight(double arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setDefinedHeight(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setDefinedWidth(double arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setDefinedWidth(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setAttachment(OdDbMText.AttachmentPoint arg0) {
      // The enum goes over as its underlying int, the inverse of the cast in attachment.
      TD_DbPINVOKE.OdDbMTextObjectContextData_setAttachment(swigCPtr, (int)arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setHorizontalMode(Teigha.Core.TextHorzMode arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setHorizontalMode(swigCPtr, (int)arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setVerticalMode(Teigha.Core.TextVertMode arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setVerticalMode(swigCPtr, (int)arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setColumnType(OdDbMText.ColumnType arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setColumnType(swigCPtr, (int)arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setColumnCount(int arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setColumnCount(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setColumnAutoHeight(bool arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setColumnAutoHeight(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setColumnFlowReversed(bool arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setColumnFlowReversed(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setColumnGutter(double arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setColumnGutter(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setColumnHeight(int arg0, double arg1) {
      // arg0 is the column index, used as in columnHeight; arg1 is the height value for that
      // column.
      TD_DbPINVOKE.OdDbMTextObjectContextData_setColumnHeight(swigCPtr, arg0, arg1);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public void setColumnWidth(double arg0) {
      TD_DbPINVOKE.OdDbMTextObjectContextData_setColumnWidth(swigCPtr, arg0);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Takes an MText wrapper and applies the same transaction ownership split as cast to the
    /// context data the native call returns.
    /// </summary>
    public static OdDbMTextObjectContextData getMTextAnnoScaleDefaultContextData(OdDbMText arg0) {
      Teigha.Core.MemoryTransaction oldTransaction = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
      IntPtr result_unmanaged = TD_DbPINVOKE.OdDbMTextObjectContextData_getMTextAnnoScaleDefaultContextData(OdDbMText.getCPtr(arg0));
      OdDbMTextObjectContextData result = null;
      if (oldTransaction != null) {
        oldTransaction.AddObject((OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, true));
        result = (OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, false);
      }
      else {
        result = (OdDbMTextObjectContextData)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbMTextObjectContextData), result_unmanaged, true);
      }
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return result;
    }

    public override void copyFrom(Teigha.Core.OdRxObject pSource) {
      // pSource travels as its OdRxObject-level pointer, so the managed signature accepts any
      // OdRxObject; type compatibility is left to the native call.
      TD_DbPINVOKE.OdDbMTextObjectContextData_copyFrom(swigCPtr, Teigha.Core.OdRxObject.getCPtr(pSource));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
      // The native status code is cast to OdResult and returned. Only pending exceptions throw, so
      // a failed read must be detected from the returned value.
      Teigha.Core.OdResult ret = (Teigha.Core.OdResult)TD_DbPINVOKE.OdDbMTextObjectContextData_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public override void dxfOutFields(OdDbDxfFiler pFiler) {
      // Returns nothing, so failures reach the caller only through the pending-exception check.
      TD_DbPINVOKE.OdDbMTextObjectContextData_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Static and taking a raw pointer, so it can read the native class name before any wrapper
    /// exists for that pointer.
    /// </summary>
    protected static string getRealClassName(IntPtr ptr) {
      string ret = TD_DbPINVOKE.OdDbMTextObjectContextData_getRealClassName(ptr);
      if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
    #region Methods added for internal marshalling purposes (Dispose related)
    /// <summary>
    /// Each vb_ method only forwards to the plain accessor, giving a separate entry point with
    /// identical results.
    /// </summary>
    public OdDbMText.ColumnType vb_columnType() {
      return this.columnType();
    }

    public Teigha.Core.OdGeVector3d vb_direction() {
      return this.direction();
    }

    public Teigha.Core.OdGePoint3d vb_location() {
      return this.location();
    }
    #endregion



    #region Methods inherited from parent classes for correct marshalling
    /*
      Inherited from OdDbObjectContextData.
    */
    public override OdDbObjectContext vb_context() {
      // Overrides the base vb_context and forwards to the inherited context().
      return this.context();
    }

    /*
      Inherited from OdGiDrawable.
    */
    public virtual Teigha.Core.OdGiDrawable.DrawableType vb_drawableType() {
      // Declared virtual here so subclasses can override it; it forwards to drawableType().
      return this.drawableType();
    }

    #endregion

  }

}
