/*
 * Wraps a native underlay-reference entity so managed code can read and change its placement, clip
 * boundary, display settings and layers through calls into TD_DbPINVOKE. Each instance holds a
 * handle to the native object in swigCPtr and passes it to every call, while the base entity
 * wrapper gets its own pointer through the upcast call in the constructor. After each native call
 * the code checks SWIGPendingException and rethrows what the native side recorded, so native
 * errors surface as managed exceptions at the call site. The factories cast and createObject
 * choose ownership by whether a MemoryTransaction is current, and Dispose deletes the native
 * object only when this wrapper owns it.
 */
namespace Teigha.TD {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    public class OdDbUnderlayReference : OdDbEntity {
        /// <summary>
        /// Handle to the native object as this derived type; Dispose sets it to a zero handle,
        /// after which every call here passes a null pointer.
        /// </summary>
        private HandleRef swigCPtr;
        private object locker = new object();

        [EditorBrowsable(EditorBrowsableState.Never)]
        public OdDbUnderlayReference(IntPtr cPtr, bool cMemoryOwn) : base(TD_DbPINVOKE.OdDbUnderlayReference_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static HandleRef getCPtr(OdDbUnderlayReference obj) {
            // A null wrapper maps to a zero handle, so passing null into a native call hands it a
            // null pointer instead of throwing here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs under a lock on the instance, and the native delete happens only when the handle is
        /// non-zero and this wrapper owns it. The ownership flag is cleared before the delete and
        /// the handle is zeroed afterwards, so a repeated call finds a zero handle and cannot
        /// delete twice. Non-owning wrappers still get their handle zeroed, and base.Dispose runs
        /// on every call.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                TD_DbPINVOKE.delete_OdDbUnderlayReference(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Asks the native side to convert pObj to this type and wraps the resulting pointer. With
        /// a current MemoryTransaction, two wrappers are made over the same pointer: the one built
        /// with true is added to the transaction and the returned one is built with false, so
        /// disposing the returned object leaves deletion to the owning wrapper the transaction
        /// holds. Without a transaction the returned wrapper is the owner and the caller must
        /// dispose it.
        /// </summary>
        public static OdDbUnderlayReference cast(Teigha.Core.OdRxObject pObj) {
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          IntPtr objPtr = TD_DbPINVOKE.OdDbUnderlayReference_cast(Teigha.Core.OdRxObject.getCPtr(pObj));
          OdDbUnderlayReference ret = null;
          if(mt != null)
          {
            mt.AddObject((IDisposable)(OdDbUnderlayReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayReference), objPtr, true));
            ret = (OdDbUnderlayReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayReference), objPtr, false);
          }
          else
            ret = (OdDbUnderlayReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayReference), objPtr, true);

          // The pending check comes after the wrappers are built, so when the native conversion
          // fails the exception is thrown and ret is discarded, but in the transaction case the
          // owning wrapper has already been registered.
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns the class descriptor through a wrapper built with false, so disposing it does
        /// not delete the native descriptor.
        /// </summary>
        public static Teigha.Core.OdRxClass desc() {
          Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbUnderlayReference_desc(), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
            
        /// <summary>
        /// Same as desc but asks this instance, so it reports the class of the actual native
        /// object, which may be a subclass of the one desc returns.
        /// </summary>
        public override Teigha.Core.OdRxClass isA() {
          Teigha.Core.OdRxClass ret = (Teigha.Core.OdRxClass)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxClass), TD_DbPINVOKE.OdDbUnderlayReference_isA(swigCPtr), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
            
        /// <summary>
        /// Uses as rather than a cast, so a result that does not convert to OdRxObject comes back
        /// as null instead of throwing; the wrapper is built with false.
        /// </summary>
        public override Teigha.Core.OdRxObject queryX(Teigha.Core.OdRxClass protocolClass) {
          Teigha.Core.OdRxObject ret = Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(Teigha.Core.OdRxObject), TD_DbPINVOKE.OdDbUnderlayReference_queryX(swigCPtr, Teigha.Core.OdRxClass.getCPtr(protocolClass)), false) as Teigha.Core.OdRxObject;
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
            
        /// <summary>
        /// Creates a new native object and wraps it with the same ownership split as cast: owned by
        /// the current transaction when one exists, otherwise by the returned wrapper.
        /// </summary>
        public static OdDbUnderlayReference createObject() {
          Teigha.Core.MemoryTransaction mt = Teigha.Core.MemoryManager.GetMemoryManager().GetCurrentTransaction();
          IntPtr objPtr = TD_DbPINVOKE.OdDbUnderlayReference_createObject();
          OdDbUnderlayReference ret = null;
          if(mt != null)
          {
            mt.AddObject((IDisposable)(OdDbUnderlayReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayReference), objPtr, true));
            ret = (OdDbUnderlayReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayReference), objPtr, false);
          }
          else
            ret = (OdDbUnderlayReference)Teigha.Core.Helpers.odrxCreateObjectInternalUniversal(typeof(OdDbUnderlayReference), objPtr, true);

          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
            
        /// <summary>
        /// The native status comes back as an int and is cast to OdResult; a failed read is
        /// reported through this value, and only errors the native side records as pending become
        /// exceptions.
        /// </summary>
        public override Teigha.Core.OdResult dwgInFields(OdDbDwgFiler pFiler) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_dwgInFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }
            
        /// <summary>
        /// Writing returns no status, so a failure can only surface as a pending exception.
        /// </summary>
        public override void dwgOutFields(OdDbDwgFiler pFiler) {
          TD_DbPINVOKE.OdDbUnderlayReference_dwgOutFields(swigCPtr, OdDbDwgFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
            
        public override Teigha.Core.OdResult dxfInFields(OdDbDxfFiler pFiler) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_dxfInFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }
            
        public override void dxfOutFields(OdDbDxfFiler pFiler) {
          TD_DbPINVOKE.OdDbUnderlayReference_dxfOutFields(swigCPtr, OdDbDxfFiler.getCPtr(pFiler));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
            
        public override uint subSetAttributes(Teigha.Core.OdGiDrawableTraits traits) {
          uint ret = TD_DbPINVOKE.OdDbUnderlayReference_subSetAttributes(swigCPtr, Teigha.Core.OdGiDrawableTraits.getCPtr(traits));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
            
        public override bool subWorldDraw(Teigha.Core.OdGiWorldDraw pWd) {
          bool ret = TD_DbPINVOKE.OdDbUnderlayReference_subWorldDraw(swigCPtr, Teigha.Core.OdGiWorldDraw.getCPtr(pWd));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
            
        public override void subViewportDraw(Teigha.Core.OdGiViewportDraw pVd) {
          TD_DbPINVOKE.OdDbUnderlayReference_subViewportDraw(swigCPtr, Teigha.Core.OdGiViewportDraw.getCPtr(pVd));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }
            
        /// <summary>
        /// The two overloads map to separate native entry points; this one takes the view transform
        /// and the UCS as separate matrices. OsnapMode is passed as its int value and
        /// gsSelectionMark as a raw pointer. The snap points come back through the caller's
        /// snapPoints array, and the return value is only a status code.
        /// </summary>
        public virtual Teigha.Core.OdResult subGetOsnapPoints(Teigha.Core.OsnapMode osnapMode, IntPtr gsSelectionMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGePoint3d lastPoint, Teigha.Core.OdGeMatrix3d viewXform, Teigha.Core.OdGeMatrix3d ucs, Teigha.Core.OdGePoint3dArray snapPoints) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_subGetOsnapPoints__SWIG_0(swigCPtr, (int)osnapMode, gsSelectionMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGePoint3d.getCPtr(lastPoint), Teigha.Core.OdGeMatrix3d.getCPtr(viewXform), Teigha.Core.OdGeMatrix3d.getCPtr(ucs), Teigha.Core.OdGePoint3dArray.getCPtr(snapPoints));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }

        /// <summary>
        /// Takes a single world-to-eye matrix in place of viewXform and ucs; otherwise it works
        /// like the overload above.
        /// </summary>
        public virtual Teigha.Core.OdResult subGetOsnapPoints(Teigha.Core.OsnapMode osnapMode, IntPtr gsSelectionMark, Teigha.Core.OdGePoint3d pickPoint, Teigha.Core.OdGePoint3d lastPoint, Teigha.Core.OdGeMatrix3d xWorldToEye, Teigha.Core.OdGePoint3dArray snapPoints) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_subGetOsnapPoints__SWIG_1(swigCPtr, (int)osnapMode, gsSelectionMark, Teigha.Core.OdGePoint3d.getCPtr(pickPoint), Teigha.Core.OdGePoint3d.getCPtr(lastPoint), Teigha.Core.OdGeMatrix3d.getCPtr(xWorldToEye), Teigha.Core.OdGePoint3dArray.getCPtr(snapPoints));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }

        public virtual Teigha.Core.OdResult subTransformBy(Teigha.Core.OdGeMatrix3d xfm) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_subTransformBy(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(xfm));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }

        /// <summary>
        /// The returned wrapper is built with true, so it owns the native point, and disposing it
        /// is the caller's job.
        /// </summary>
        public Teigha.Core.OdGePoint3d position() {
          Teigha.Core.OdGePoint3d ret = new Teigha.Core.OdGePoint3d(TD_DbPINVOKE.OdDbUnderlayReference_position(swigCPtr), true);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Only the raw IntPtr is passed here, and a bare IntPtr does not keep position reachable
        /// the way a HandleRef does, so GC.KeepAlive holds it until the native call returns;
        /// without that line the point could be finalized mid-call.
        /// </summary>
        public void setPosition(Teigha.Core.OdGePoint3d position) {
          TD_DbPINVOKE.OdDbUnderlayReference_setPosition(swigCPtr, Teigha.Core.OdGePoint3d.getCPtr(position).Handle);
          GC.KeepAlive(position);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Owning wrapper, as with position.
        /// </summary>
        public Teigha.Core.OdGeScale3d scaleFactors() {
          Teigha.Core.OdGeScale3d ret = new Teigha.Core.OdGeScale3d(TD_DbPINVOKE.OdDbUnderlayReference_scaleFactors(swigCPtr), true);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setScaleFactors(Teigha.Core.OdGeScale3d scale) {
          TD_DbPINVOKE.OdDbUnderlayReference_setScaleFactors(swigCPtr, Teigha.Core.OdGeScale3d.getCPtr(scale));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public double rotation() {
          double ret = TD_DbPINVOKE.OdDbUnderlayReference_rotation(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setRotation(double rotation) {
          TD_DbPINVOKE.OdDbUnderlayReference_setRotation(swigCPtr, rotation);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public Teigha.Core.OdGeVector3d normal() {
          Teigha.Core.OdGeVector3d ret = new Teigha.Core.OdGeVector3d(TD_DbPINVOKE.OdDbUnderlayReference_normal(swigCPtr), true);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setNormal(Teigha.Core.OdGeVector3d normal) {
          TD_DbPINVOKE.OdDbUnderlayReference_setNormal(swigCPtr, Teigha.Core.OdGeVector3d.getCPtr(normal));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Owning wrapper over the native matrix; setTransform below reports a status, whereas
        /// setPosition, setScaleFactors, setRotation and setNormal return nothing.
        /// </summary>
        public Teigha.Core.OdGeMatrix3d transform() {
          Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbUnderlayReference_transform(swigCPtr), true);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public Teigha.Core.OdResult setTransform(Teigha.Core.OdGeMatrix3d transform) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_setTransform(swigCPtr, Teigha.Core.OdGeMatrix3d.getCPtr(transform));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }

        /// <summary>
        /// The returned id wrapper is built with true and owns its native id object.
        /// </summary>
        public OdDbObjectId definitionId() {
          OdDbObjectId ret = new OdDbObjectId(TD_DbPINVOKE.OdDbUnderlayReference_definitionId(swigCPtr), true);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setDefinitionId(OdDbObjectId id) {
          TD_DbPINVOKE.OdDbUnderlayReference_setDefinitionId(swigCPtr, OdDbObjectId.getCPtr(id));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Unlike the other getters, the array is wrapped with ownership false, so disposing the
        /// result does not delete the native array.
        /// </summary>
        public Teigha.Core.OdGePoint2dArray clipBoundary() {
          Teigha.Core.OdGePoint2dArray ret = new Teigha.Core.OdGePoint2dArray(TD_DbPINVOKE.OdDbUnderlayReference_clipBoundary(swigCPtr), false);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Passes one point's handle together with nbPts unchanged; nothing on the managed side
        /// checks nbPts.
        /// </summary>
        public void setClipBoundary(Teigha.Core.OdGePoint2d clipBoundary, uint nbPts) {
          TD_DbPINVOKE.OdDbUnderlayReference_setClipBoundary(swigCPtr, Teigha.Core.OdGePoint2d.getCPtr(clipBoundary), nbPts);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isClipped() {
          bool ret = TD_DbPINVOKE.OdDbUnderlayReference_isClipped(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setIsClipped(bool value) {
          TD_DbPINVOKE.OdDbUnderlayReference_setIsClipped(swigCPtr, value);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The byte is returned as is; contrastLowerLimit and contrastUpperLimit read the bounds
        /// from native code.
        /// </summary>
        public byte contrast() {
          byte ret = TD_DbPINVOKE.OdDbUnderlayReference_contrast(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The value goes to native code without being checked here against contrastLowerLimit and
        /// contrastUpperLimit, so handling of out-of-range values is left to the native side.
        /// </summary>
        public void setContrast(byte value) {
          TD_DbPINVOKE.OdDbUnderlayReference_setContrast(swigCPtr, value);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public byte fade() {
          byte ret = TD_DbPINVOKE.OdDbUnderlayReference_fade(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as setContrast, with fadeLowerLimit and fadeUpperLimit as the bounds.
        /// </summary>
        public void setFade(byte value) {
          TD_DbPINVOKE.OdDbUnderlayReference_setFade(swigCPtr, value);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isOn() {
          bool ret = TD_DbPINVOKE.OdDbUnderlayReference_isOn(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setIsOn(bool value) {
          TD_DbPINVOKE.OdDbUnderlayReference_setIsOn(swigCPtr, value);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isMonochrome() {
          bool ret = TD_DbPINVOKE.OdDbUnderlayReference_isMonochrome(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setIsMonochrome(bool value) {
          TD_DbPINVOKE.OdDbUnderlayReference_setIsMonochrome(swigCPtr, value);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool isAdjustedForBackground() {
          bool ret = TD_DbPINVOKE.OdDbUnderlayReference_isAdjustedForBackground(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setIsAdjustedForBackground(bool value) {
          TD_DbPINVOKE.OdDbUnderlayReference_setIsAdjustedForBackground(swigCPtr, value);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        public virtual bool isFrameVisible() {
          bool ret = TD_DbPINVOKE.OdDbUnderlayReference_isFrameVisible(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public virtual bool isFramePlottable() {
          bool ret = TD_DbPINVOKE.OdDbUnderlayReference_isFramePlottable(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The count is unsigned while getUnderlayLayer and setUnderlayLayer take an int index, so
        /// an index loop over this count has to convert between uint and int.
        /// </summary>
        public uint underlayLayerCount() {
          uint ret = TD_DbPINVOKE.OdDbUnderlayReference_underlayLayerCount(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Fills the caller-supplied layer object through its handle and reports the outcome as an
        /// OdResult; only a pending native error becomes an exception.
        /// </summary>
        public Teigha.Core.OdResult getUnderlayLayer(int index, Teigha.Core.OdUnderlayLayer layer) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_getUnderlayLayer(swigCPtr, index, Teigha.Core.OdUnderlayLayer.getCPtr(layer));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }

        public Teigha.Core.OdResult setUnderlayLayer(int index, Teigha.Core.OdUnderlayLayer layer) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_setUnderlayLayer(swigCPtr, index, Teigha.Core.OdUnderlayLayer.getCPtr(layer));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }

        /// <summary>
        /// Each limit and default is read from native code on every call and is not cached here.
        /// </summary>
        public static byte contrastLowerLimit() {
          byte ret = TD_DbPINVOKE.OdDbUnderlayReference_contrastLowerLimit();
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static byte contrastUpperLimit() {
          byte ret = TD_DbPINVOKE.OdDbUnderlayReference_contrastUpperLimit();
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static byte contrastDefault() {
          byte ret = TD_DbPINVOKE.OdDbUnderlayReference_contrastDefault();
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static byte fadeLowerLimit() {
          byte ret = TD_DbPINVOKE.OdDbUnderlayReference_fadeLowerLimit();
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static byte fadeUpperLimit() {
          byte ret = TD_DbPINVOKE.OdDbUnderlayReference_fadeUpperLimit();
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public static byte fadeDefault() {
          byte ret = TD_DbPINVOKE.OdDbUnderlayReference_fadeDefault();
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
        public bool isClipInverted() {
          bool ret = TD_DbPINVOKE.OdDbUnderlayReference_isClipInverted(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setClipInverted(bool value) {
          TD_DbPINVOKE.OdDbUnderlayReference_setClipInverted(swigCPtr, value);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Passes the polyline's object id to native code and returns the native status.
        /// </summary>
        public Teigha.Core.OdResult generateClipBoundaryFromPline(OdDbObjectId plId) {
          int ret = TD_DbPINVOKE.OdDbUnderlayReference_generateClipBoundaryFromPline(swigCPtr, OdDbObjectId.getCPtr(plId));
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return (Teigha.Core.OdResult)ret;
        }

        public override Teigha.Core.OdGeMatrix3d getEcs() {
          Teigha.Core.OdGeMatrix3d ret = new Teigha.Core.OdGeMatrix3d(TD_DbPINVOKE.OdDbUnderlayReference_getEcs(swigCPtr), true);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public override void subClose() {
          TD_DbPINVOKE.OdDbUnderlayReference_subClose(swigCPtr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Declared new static, so it hides the base version instead of overriding it; it takes a
        /// raw pointer and needs no instance.
        /// </summary>
        protected new static string getRealClassName(IntPtr ptr) {
          string ret = TD_DbPINVOKE.OdDbUnderlayReference_getRealClassName(ptr);
          if (TD_DbPINVOKE.SWIGPendingException.Pending) throw TD_DbPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Each vb_ member forwards to the same-named member, with those not declared here being
        /// inherited, and adds no behavior of its own; vb_collisionType and vb_drawableType are
        /// virtual, so a subclass can change them separately from the call they forward.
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
